// The cells of WT-01's enclosures (the grid Wt1_grid2, whose pagePath names ~/ITForms/RVAT/FormVATWt1_grid2_save.aspx and
// no file held): WT-02's endpoint over WT-01's form and grid (usp_rvt_W1, usp_Rvat_formWt1_Grid2 2, 3, 4).
public partial class ITForms_FormWt1_grid2_save : ITForms_FormWt2_grid2_save
{
    public ITForms_FormWt1_grid2_save() { Wt = "1"; }
}
