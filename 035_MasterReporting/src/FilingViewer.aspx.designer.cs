// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_FilingViewer
{
    protected global::co_grid.co_grid Co_grid1;
    protected global::System.Web.UI.WebControls.Label lblCodeNo;
}
