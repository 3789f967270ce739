// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_ClientUserCreation
{
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label LblRes;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblDisplay;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblDtl;
    protected global::System.Web.UI.WebControls.TextBox txtBelvanex;
    protected global::System.Web.UI.WebControls.TextBox txtDOB;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtMobile;
    protected global::System.Web.UI.WebControls.TextBox txtPAN;
}
