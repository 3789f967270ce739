//------------------------------------------------------------------------------
// The controls of the page New_Form_UPVAT_Form25 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class New_Form_UPVAT_Form25
{
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.TextBox TxtStatus;
    protected global::System.Web.UI.WebControls.TextBox Txt_Name_add;
    protected global::System.Web.UI.WebControls.TextBox Txt_TIN;
    protected global::System.Web.UI.WebControls.TextBox Txt_phon;
    protected global::System.Web.UI.WebControls.TextBox Txt_wef;
    protected global::System.Web.UI.WebControls.TextBox Txtqua_end;
}
