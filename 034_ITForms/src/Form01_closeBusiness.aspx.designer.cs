//------------------------------------------------------------------------------
// The controls of the page Form01_closeBusiness that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class Form01_closeBusiness
{
    protected global::co_grid.co_grid Grid01_otherBusiness;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
}
