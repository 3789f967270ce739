//------------------------------------------------------------------------------
// The controls of the page FormVATWt2_grid2 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class FormVATWt2_grid2
{
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::co_grid.co_grid Wt2_grid2;
}
