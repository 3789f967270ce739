// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_UserManagement_AllowedIPInput
{
    protected global::System.Web.UI.WebControls.Button BtnAddIP;
    protected global::System.Web.UI.WebControls.Label LblResult;
    protected global::System.Web.UI.WebControls.GridView grvIPList;
    protected global::System.Web.UI.WebControls.TextBox txtIPAddress;
}
