// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Default_V2
{
    protected global::System.Web.UI.WebControls.Label LblMsg;
    protected global::System.Web.UI.WebControls.Label LblTopic;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl SpnAdmin;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl content;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_error;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl dvNm;
    protected global::System.Web.UI.WebControls.HiddenField hdnreload;
    protected global::System.Web.UI.WebControls.Label lblUserId;
    protected global::System.Web.UI.WebControls.TextBox login_name;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trClientUser;
}
