//------------------------------------------------------------------------------
// The controls of the page ITForms_FormCSTA_AdPlace that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_FormCSTA_AdPlace
{
    protected global::co_grid.co_grid Grid01_Addi_Place;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.RadioButtonList RblChangeAdd;
}
