public partial class Master_Forms_OffAssApplication
{
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden HdnSelectedYear;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden HdnSoftId;
}
