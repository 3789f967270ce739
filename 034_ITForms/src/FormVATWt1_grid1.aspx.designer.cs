//------------------------------------------------------------------------------
// The controls of the page FormVATWt1_grid1 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class FormVATWt1_grid1
{
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::co_grid.co_grid Wt1_grid1;
}
