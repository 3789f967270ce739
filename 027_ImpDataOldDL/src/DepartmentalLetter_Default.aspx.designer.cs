public partial class DepartmentalLetter_Default
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
