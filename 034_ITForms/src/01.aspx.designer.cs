//------------------------------------------------------------------------------
// The controls of the page ITForms_RVAT_FormVAT01_NewDetails that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITForms_RVAT_FormVAT01_NewDetails
{
    protected global::co_grid.co_grid Co_grid1;
    protected global::co_grid.co_grid Co_grid2;
    protected global::co_grid.co_grid Co_grid3;
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::System.Web.UI.WebControls.Panel Pnl62;
    protected global::System.Web.UI.WebControls.Panel Pnl63;
    protected global::System.Web.UI.WebControls.Panel Pnl64;
    protected global::System.Web.UI.WebControls.RadioButtonList RblRegisType;
    protected global::System.Web.UI.WebControls.RadioButtonList Rdo61;
    protected global::System.Web.UI.WebControls.RadioButtonList Rdo62;
    protected global::System.Web.UI.WebControls.RadioButtonList Rdo63;
    protected global::System.Web.UI.WebControls.RadioButtonList Rdo64;
    protected global::System.Web.UI.WebControls.RadioButtonList Rdo65;
    protected global::System.Web.UI.WebControls.RadioButtonList Rdo66;
}
