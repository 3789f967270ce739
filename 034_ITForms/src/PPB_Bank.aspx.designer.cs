//------------------------------------------------------------------------------
// The controls of the page New_Form_UPVAT_Form7_PPB_Bank that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class New_Form_UPVAT_Form7_PPB_Bank
{
    protected global::co_grid.co_grid Grid;
    protected global::co_grid.co_grid Grid_Bank_acc;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
}
