public partial class MailManager_MailBox
{
    protected System.Web.UI.HtmlControls.HtmlTable tblMarQue;
    protected System.Web.UI.WebControls.Literal ltr;
    protected System.Web.UI.WebControls.Label lblLogedIn;
    protected System.Web.UI.HtmlControls.HtmlGenericControl liSetup;
    protected System.Web.UI.HtmlControls.HtmlGenericControl liSetup1;
    protected System.Web.UI.HtmlControls.HtmlGenericControl liEmailSetup;
    protected System.Web.UI.HtmlControls.HtmlGenericControl liEmailSetup1;
}
