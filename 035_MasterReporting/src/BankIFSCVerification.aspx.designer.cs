// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_BankIFSCVerification
{
    protected global::co_grid.co_grid Grd;
    protected global::System.Web.UI.WebControls.HyperLink hlnkData;
    protected global::System.Web.UI.WebControls.CheckBox chkInclude;
    protected global::System.Web.UI.WebControls.Label lblR;
    protected global::System.Web.UI.WebControls.TextBox txtCodeNO;
}
