// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_UserManagement_viewPartyList
{
    protected global::System.Web.UI.WebControls.Button btnExit;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::ZalvoTor.SearchControl.UserListControl ULC;
}
