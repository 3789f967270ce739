//------------------------------------------------------------------------------
// The controls of the page ITForms_TaxPaidDetail that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_TaxPaidDetail
{
    protected global::co_grid.co_grid GridEtla;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
}
