public partial class MailManager_frmSendMail_AttUploader
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
