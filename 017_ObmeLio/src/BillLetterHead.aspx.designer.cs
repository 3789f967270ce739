// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_LetterHead
{
    protected global::System.Web.UI.WebControls.Button ButtonExit;
    protected global::System.Web.UI.WebControls.HiddenField HdnDocNm;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divMain;
}
