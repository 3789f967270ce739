public partial class mailsetup_emailsetup
{
    protected System.Web.UI.WebControls.Repeater rptList;
    protected System.Web.UI.HtmlControls.HtmlGenericControl dvHelp;
    protected System.Web.UI.HtmlControls.HtmlAnchor A2;
}
