// The controls MelveVo_Default uses and no file declared (the markup in web/ holds them).
public partial class MelveVo_Default
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl CommFunctions;
}
