// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_UserManagement_OfficePartyPermission
{
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Button btnExit;
    protected global::System.Web.UI.WebControls.GridView gvList;
    protected global::System.Web.UI.WebControls.HiddenField hdnEntryId;
    protected global::System.Web.UI.WebControls.TextBox txtDateNd;
    protected global::System.Web.UI.WebControls.TextBox txtDateSt;
    protected global::System.Web.UI.WebControls.TextBox txtTrip;
}
