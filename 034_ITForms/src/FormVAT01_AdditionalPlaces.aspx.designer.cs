//------------------------------------------------------------------------------
// The controls of the page ITForms_Form01_AdPlace that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_Form01_AdPlace
{
    protected global::co_grid.co_grid Grid01_Addi_Place;
    protected global::co_grid.co_grid Grid01_Additional;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
}
