//------------------------------------------------------------------------------
// The controls of the page ITForms_UPVAT_Form7A_BankDetail that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_UPVAT_Form7A_BankDetail
{
    protected global::co_grid.co_grid Grid_Bank_acc;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
}
