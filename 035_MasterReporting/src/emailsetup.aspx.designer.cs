// The controls of the page, declared as the built pages of 035 do (its markup is in web/).

public partial class Master_dsc_emailsetup
{
    protected global::System.Web.UI.WebControls.Repeater rptList;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl dvHelp;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor A2;
}
