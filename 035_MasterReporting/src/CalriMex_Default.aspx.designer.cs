// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_Default
{
    protected global::System.Web.UI.WebControls.Button btnSignIn;
    protected global::System.Web.UI.WebControls.Label lblStatus;
    protected global::System.Web.UI.WebControls.HyperLink lnkSignUp;
    protected global::System.Web.UI.WebControls.Panel pnl16;
    protected global::System.Web.UI.WebControls.Panel pnlDms;
    protected global::System.Web.UI.HtmlControls.HtmlInputText txtUsername;
    protected global::System.Web.UI.HtmlControls.HtmlInputPassword txtPassword;
}
