// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_frmSelectReceiptNo
{
    protected global::System.Web.UI.WebControls.HiddenField ActiveXVersion;
    protected global::System.Web.UI.WebControls.HiddenField IsActiveX;
    protected global::System.Web.UI.WebControls.HiddenField hdn_RTFCode;
    protected global::System.Web.UI.WebControls.HiddenField hdn_RTFPrintCode;
    protected global::System.Web.UI.WebControls.HiddenField mFlag;
    protected global::System.Web.UI.WebControls.TextBox txtbillno;
    protected global::System.Web.UI.WebControls.Button Btnprint;
}
