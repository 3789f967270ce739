// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_EvdeLioetup
{
    protected global::System.Web.UI.WebControls.Button btnSaveExit;
    protected global::System.Web.UI.WebControls.Button btnUpdateIP;
    protected global::System.Web.UI.WebControls.Label lblEmail;
    protected global::System.Web.UI.WebControls.Label lblIpUpdate;
    protected global::System.Web.UI.WebControls.Label lblPassWd;
    protected global::System.Web.UI.WebControls.Label lblPhone;
    protected global::System.Web.UI.WebControls.Label lblStatus;
    protected global::System.Web.UI.WebControls.Label lblUserId;
    protected global::System.Web.UI.WebControls.MultiView mView;
    protected global::System.Web.UI.WebControls.TextBox txtDomain;
    protected global::System.Web.UI.WebControls.View vwA;
    protected global::System.Web.UI.WebControls.View vwB;
}
