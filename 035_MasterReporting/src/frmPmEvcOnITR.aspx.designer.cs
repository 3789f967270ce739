// The controls of the page, declared as the built pages of 035 do (its markup is in web/).

public partial class Master_OfficeAssistance_frmPmEvcOnITR
{
    protected global::System.Web.UI.WebControls.DropDownList ddlYear;
    protected global::System.Web.UI.WebControls.Panel pnlGrd;
    protected global::System.Web.UI.WebControls.Panel pnlRes;
    protected global::System.Web.UI.WebControls.GridView gvResp;
    protected global::co_grid.co_grid Grd;
}
