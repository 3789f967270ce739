public partial class MailManager_frmSendMail_Attachment
{
    protected System.Web.UI.WebControls.HiddenField hdnPageId;
    protected System.Web.UI.WebControls.FileUpload flUpload;
}
