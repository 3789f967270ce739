//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_ApplicationForms_ApplicationVAT32 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT32
{
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.TextBox TXTVerifyPlace;
    protected global::System.Web.UI.WebControls.TextBox TXTVerifyStatus;
    protected global::System.Web.UI.WebControls.TextBox TxtDTDeclarationDate;
    protected global::System.Web.UI.WebControls.TextBox TxtDTDismissalDate;
    protected global::System.Web.UI.WebControls.TextBox TxtDTServiceDate;
    protected global::System.Web.UI.WebControls.TextBox TxtDeclarationName;
    protected global::System.Web.UI.WebControls.TextBox TxtDeclarationPlace;
    protected global::System.Web.UI.WebControls.TextBox TxtDeclarationStatus;
    protected global::System.Web.UI.WebControls.TextBox TxtDtVerifyDate;
    protected global::System.Web.UI.WebControls.TextBox TxtVerifyName;
    protected global::System.Web.UI.WebControls.TextBox Txt_DealerName;
}
