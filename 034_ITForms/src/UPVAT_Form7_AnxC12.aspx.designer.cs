//------------------------------------------------------------------------------
// The controls of the page UPVAT_Form7_AnxC12 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class UPVAT_Form7_AnxC12
{
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::co_grid.co_grid gridC1;
    protected global::co_grid.co_grid gridC2;
}
