// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_UserManagement_ClientUserApplicable
{
    protected global::System.Web.UI.WebControls.Button BtnAppDapp;
    protected global::System.Web.UI.WebControls.GridView GvGroupEntry;
    protected global::System.Web.UI.WebControls.Label LblCurr;
    protected global::System.Web.UI.WebControls.Label LblTo;
}
