//------------------------------------------------------------------------------
// The controls of the page New_Form_UPVAT_Form31_Deposit_Payament that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class New_Form_UPVAT_Form31_Deposit_Payament
{
    protected global::co_grid.co_grid Grid_PymntDtl;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::co_grid.co_grid co_Grid_Dtl_Depo;
}
