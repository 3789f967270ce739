//------------------------------------------------------------------------------
// The controls of the page ITForms_wt2_Branches that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_wt2_Branches
{
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::co_grid.co_grid Wt01_branch;
}
