//------------------------------------------------------------------------------
// The controls of the page New_Form_UPVAT_Form14_AnnexC that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class New_Form_UPVAT_Form14_AnnexC
{
    protected global::System.Web.UI.WebControls.CheckBoxList ChKList_ID;
    protected global::System.Web.UI.WebControls.CheckBox ChkAnnexA;
    protected global::System.Web.UI.WebControls.CheckBox ChkAnnexB;
    protected global::System.Web.UI.WebControls.CheckBoxList ChkListADD;
    protected global::System.Web.UI.WebControls.CheckBoxList ChkListBusADD;
    protected global::System.Web.UI.WebControls.CheckBoxList ChkListDocument;
    protected global::System.Web.UI.WebControls.CheckBoxList ChkListRegiActs;
    protected global::System.Web.UI.WebControls.CheckBoxList ChkListTransport;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
}
