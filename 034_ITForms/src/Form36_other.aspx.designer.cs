//------------------------------------------------------------------------------
// The controls of the page Form36_other that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class Form36_other
{
    protected global::co_grid.co_grid Grid36_other;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
}
