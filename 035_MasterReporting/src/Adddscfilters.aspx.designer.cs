// The controls of the page, declared as the built pages of 035 do (its markup is in web/).

public partial class Master_dsc_adddscfilters
{
    protected global::System.Web.UI.WebControls.Label lblMailId;
    protected global::co_grid.co_grid Co_grid1;
}
