//------------------------------------------------------------------------------
// The controls of the page FormVAT26_Detail that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class FormVAT26_Detail
{
    protected global::co_grid.co_grid Grid01;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
}
