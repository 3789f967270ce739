public partial class MailManager_ProcessEml
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
