//------------------------------------------------------------------------------
// The controls of the page New_Form_UPVAT_Form31 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class New_Form_UPVAT_Form31
{
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.TextBox TxtStatus;
    protected global::System.Web.UI.WebControls.TextBox Txt_AmtDepo;
    protected global::System.Web.UI.WebControls.TextBox Txt_BookNo;
    protected global::System.Web.UI.WebControls.TextBox Txt_NameADD1;
    protected global::System.Web.UI.WebControls.TextBox Txt_NameAdd;
    protected global::System.Web.UI.WebControls.TextBox Txt_SlNo;
    protected global::System.Web.UI.WebControls.TextBox Txt_TDN;
    protected global::System.Web.UI.WebControls.TextBox Txt_TIN_TDN;
    protected global::System.Web.UI.WebControls.TextBox Txt_Tin;
    protected global::System.Web.UI.WebControls.TextBox Txt_WEF;
    protected global::System.Web.UI.WebControls.TextBox Txt_issueDate;
    protected global::System.Web.UI.WebControls.TextBox Txt_mnthEnd;
    protected global::System.Web.UI.WebControls.TextBox Txt_wef3;
    protected global::System.Web.UI.WebControls.TextBox txt_wef2;
}
