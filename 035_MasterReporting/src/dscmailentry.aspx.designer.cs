// The controls of the page, declared as the built pages of 035 do (its markup is in web/).

public partial class dscmailentry
{
    protected global::System.Web.UI.WebControls.Button btnCancel;
    protected global::System.Web.UI.WebControls.TextBox txtEmailId;
    protected global::System.Web.UI.WebControls.TextBox txtMailServer;
    protected global::System.Web.UI.WebControls.TextBox txtPort;
    protected global::System.Web.UI.WebControls.TextBox txtBelvanex;
    protected global::System.Web.UI.WebControls.CheckBox ChkSSL;
    protected global::System.Web.UI.WebControls.DropDownList DdlSProvider;
    protected global::System.Web.UI.WebControls.HyperLink HlnkGmail;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblSmtp;
    protected global::System.Web.UI.WebControls.Label LblStatus;
}
