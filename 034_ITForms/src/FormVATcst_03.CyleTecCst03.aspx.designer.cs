//------------------------------------------------------------------------------
// The controls of the page FormVATcst_03 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class FormVATcst_03
{
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::co_grid.co_grid grid_cst03;
}
