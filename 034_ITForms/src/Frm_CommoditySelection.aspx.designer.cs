//------------------------------------------------------------------------------
// The controls of the page ITForms_RVAT_Frm_CommoditySelection that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_RVAT_Frm_CommoditySelection
{
    protected global::System.Web.UI.WebControls.GridView Grd;
    protected global::System.Web.UI.WebControls.TextBox TxtSearch;
    protected global::System.Web.UI.WebControls.TextBox TxtSearchCode;
    protected global::System.Web.UI.WebControls.DropDownList ddlAlpha;
}
