public partial class Master_OfficeAssistance_DemandDepositDetail
{
    protected global::co_grid.co_grid Grd;
}
