//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_FormVAT05_Outgoing that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_FormVAT05_Outgoing
{
    protected global::System.Web.UI.WebControls.Label LblAssYear;
    protected global::System.Web.UI.WebControls.Label LblCode;
    protected global::System.Web.UI.WebControls.Label LblHeading;
    protected global::co_grid.co_grid grd1;
}
