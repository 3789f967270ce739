//------------------------------------------------------------------------------
// The controls of the page ITFORMS_MPVAT_Form6_PartD_E that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITFORMS_MPVAT_Form6_PartD_E
{
    protected global::co_grid.co_grid Grid_PlaceBuss;
}
