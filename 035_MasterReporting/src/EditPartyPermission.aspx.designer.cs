// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_UserManagement_EditPartyPermission
{
    protected global::System.Web.UI.WebControls.Label LblUser;
    protected global::ZalvoTor.SearchControl.UserListControl Ulc;
    protected global::System.Web.UI.WebControls.Button btnExit;
}
