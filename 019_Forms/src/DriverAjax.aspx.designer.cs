public partial class MireBex_Forms_DriverAjax
{
}
