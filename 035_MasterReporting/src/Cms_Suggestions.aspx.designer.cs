// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_Cms_Suggestions
{
    protected global::System.Web.UI.WebControls.DropDownList ddlSw;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl dvCMS;
    protected global::System.Web.UI.WebControls.FileUpload fileAttach;
    protected global::System.Web.UI.WebControls.HiddenField hdnQstr;
    protected global::System.Web.UI.WebControls.Label lblCMS;
    protected global::System.Web.UI.WebControls.Label lblStatus;
    protected global::System.Web.UI.WebControls.TextBox txtBelvanex;
    protected global::System.Web.UI.WebControls.TextBox txtCMobile;
    protected global::System.Web.UI.WebControls.TextBox txtCPerson;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtSuggestion;
    protected global::System.Web.UI.WebControls.TextBox txtSupportWebAddress;
    protected global::System.Web.UI.WebControls.TextBox txtUsName;
}
