//------------------------------------------------------------------------------
// The controls of the page ITFormsETLA01_Signatory that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITFormsETLA01_Signatory
{
    protected global::co_grid.co_grid ETLA01_Signatory;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
}
