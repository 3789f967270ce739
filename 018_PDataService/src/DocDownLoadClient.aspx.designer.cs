// The controls MelveVo_DocDownLoadClient uses and no file declared (the markup in web/ holds them).
public partial class MelveVo_DocDownLoadClient
{
    protected global::System.Web.UI.WebControls.HiddenField HdnCodeno;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tdCName;
    protected global::System.Web.UI.WebControls.HiddenField HdnPAN;
}
