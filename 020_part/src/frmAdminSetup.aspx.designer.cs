public partial class MailManager_AdminSetup
{
    protected System.Web.UI.WebControls.Repeater rptEmailAccList;
    protected System.Web.UI.WebControls.Repeater rptUserAccList;
}
