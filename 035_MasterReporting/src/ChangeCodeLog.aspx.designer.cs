// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_ChangeCodeLog
{
    protected global::System.Web.UI.WebControls.Button BttnExit;
    protected global::System.Web.UI.WebControls.GridView Grd;
    protected global::System.Web.UI.WebControls.Label LblFromTo;
}
