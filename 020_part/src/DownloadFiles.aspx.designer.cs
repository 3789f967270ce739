public partial class MailManager_DownloadFiles
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
