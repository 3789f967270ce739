// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_frmBuyUpdateScreen
{
    protected global::System.Web.UI.WebControls.Label lblHead;
    protected global::System.Web.UI.WebControls.HyperLink lnkBuyUpdateLink;
    protected global::System.Web.UI.WebControls.HyperLink lnkBuyUpdateLink1;
    protected global::System.Web.UI.WebControls.HyperLink lnkOfflineUpdate;
    protected global::System.Web.UI.WebControls.Panel pnl;
    protected global::System.Web.UI.WebControls.Panel pnlBuy;
    protected global::System.Web.UI.WebControls.Panel pnlQuery;
    protected global::System.Web.UI.WebControls.Repeater rptDetail;
}
