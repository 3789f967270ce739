// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_UserManagement_UserLimitInfo
{
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Image imgParty;
    protected global::System.Web.UI.WebControls.Image imgUser;
    protected global::System.Web.UI.WebControls.Label lblParty;
    protected global::System.Web.UI.WebControls.Label lblUser;
}
