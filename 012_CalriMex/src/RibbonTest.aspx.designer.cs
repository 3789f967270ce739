public partial class _RibbonTest
{
    /// <summary>
    /// The ribbon of ~/Ribbon.ascx (its class derives from CalriMex.ElbeBexCtl).
    /// </summary>
    protected global::CalriMex.ElbeBexCtl Ribbon1;
}
