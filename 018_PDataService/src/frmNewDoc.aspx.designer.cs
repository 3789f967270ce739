// The controls MelveVo_frmNewDoc uses and no file declared (the markup in web/ holds them).
public partial class MelveVo_frmNewDoc
{
    protected global::System.Web.UI.WebControls.Button ButtonExit;
    protected global::System.Web.UI.WebControls.HiddenField HdnDocNm;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divMain;
}
