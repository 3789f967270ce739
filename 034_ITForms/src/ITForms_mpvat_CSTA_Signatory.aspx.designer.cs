//------------------------------------------------------------------------------
// The controls of the page ITForms_mpvat_CSTA_Signatory that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_mpvat_CSTA_Signatory
{
    protected global::co_grid.co_grid CSTA_Signatory;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
}
