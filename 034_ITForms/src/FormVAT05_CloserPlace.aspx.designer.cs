//------------------------------------------------------------------------------
// The controls of the page ITFORMS_RVAT_FormVAT05_CloserPlace that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITFORMS_RVAT_FormVAT05_CloserPlace
{
    protected global::co_grid.co_grid Grid_PlaceBuss;
}
