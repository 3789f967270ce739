// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_FrmEditDCDocAx
{
    protected global::System.Web.UI.WebControls.Button ButtonExit;
    protected global::System.Web.UI.WebControls.HiddenField HdnEditFormId;
    protected global::System.Web.UI.WebControls.HiddenField HdnFormId;
    protected global::System.Web.UI.WebControls.HiddenField HdnIsDefault;
    protected global::System.Web.UI.WebControls.Label LblErr;
    protected global::System.Web.UI.WebControls.Label Lblcap;
    protected global::System.Web.UI.WebControls.TextBox TxtLetterName;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divMain;
}
