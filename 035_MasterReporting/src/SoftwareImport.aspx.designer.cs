// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_ImportMasters_SoftwareImport
{
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.WebControls.Panel pgDv1;
    protected global::System.Web.UI.WebControls.Panel pgDv2;
    protected global::System.Web.UI.WebControls.Button BtnCancel;
    protected global::System.Web.UI.WebControls.TextBox txtPassword;
    protected global::System.Web.UI.WebControls.TextBox txtUserName;
}
