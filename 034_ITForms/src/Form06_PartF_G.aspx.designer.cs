//------------------------------------------------------------------------------
// The controls of the page ITFORMS_MPVAT_Form6_PartF_G that its code uses and no file declared (from their use in the code).
//------------------------------------------------------------------------------

public partial class ITFORMS_MPVAT_Form6_PartF_G
{
    protected global::co_grid.co_grid Grid_Bank;
}
