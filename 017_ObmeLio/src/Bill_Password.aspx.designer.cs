// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_Password
{
    protected global::System.Web.UI.WebControls.Button BtnCancel;
    protected global::System.Web.UI.WebControls.Button BtnOK;
    protected global::System.Web.UI.WebControls.Button BtnShwBELVANEX;
    protected global::System.Web.UI.WebControls.HiddenField HdnBelvanex;
    protected global::System.Web.UI.WebControls.HiddenField HdnBelvanex1;
    protected global::System.Web.UI.WebControls.Label LblBelvanexHint;
    protected global::System.Web.UI.WebControls.Label LblShortName;
    protected global::System.Web.UI.WebControls.TextBox TxtBelvanex;
    protected global::System.Web.UI.WebControls.TextBox TxtBelvanex1;
    protected global::System.Web.UI.WebControls.TextBox TxtBelvanexHint;
    protected global::System.Web.UI.WebControls.Label lblCompanyName;
}
