//------------------------------------------------------------------------------
// The controls of the page ITForms_RVAT_FormVAT05_Security that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_RVAT_FormVAT05_Security
{
    protected global::co_grid.co_grid Grid01_Security;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
}
