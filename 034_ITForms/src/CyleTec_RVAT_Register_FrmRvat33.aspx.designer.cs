//------------------------------------------------------------------------------
// The controls of the page CyleTec_RVAT_Register_FrmRvat33 that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class CyleTec_RVAT_Register_FrmRvat33
{
    protected global::co_grid.co_grid grid;
}
