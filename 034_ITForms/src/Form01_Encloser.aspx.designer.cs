//------------------------------------------------------------------------------
// The controls of the page ITForms_Form01_Encloser that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_Form01_Encloser
{
    protected global::co_grid.co_grid Grid01_Encloser;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
}
