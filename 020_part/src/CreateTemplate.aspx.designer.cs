public partial class MailManager_CreateTemplate
{
    protected System.Web.UI.WebControls.HiddenField hdnTemplID;
    protected System.Web.UI.WebControls.HiddenField hdnContent;
    protected System.Web.UI.WebControls.TextBox txtSubject;
    protected System.Web.UI.WebControls.Button btnCancel;
    protected System.Web.UI.WebControls.HiddenField hdnpgId;
    protected System.Web.UI.HtmlControls.HtmlGenericControl dvContent;
    protected System.Web.UI.HtmlControls.HtmlGenericControl dvAtchFileList;
    protected System.Web.UI.WebControls.HiddenField hdnFromPg;
    protected System.Web.UI.HtmlControls.HtmlGenericControl liUseTmplt;
    protected System.Web.UI.HtmlControls.HtmlGenericControl liUseTmplt1;
    protected System.Web.UI.HtmlControls.HtmlGenericControl liDelTmplt;
    protected System.Web.UI.HtmlControls.HtmlGenericControl liDelTmplt1;
    protected System.Web.UI.WebControls.Button btnCreate;
    protected System.Web.UI.WebControls.Button btnCreate1;
    protected System.Web.UI.HtmlControls.HtmlTable tblShare;
    protected System.Web.UI.WebControls.Button btnCancel1;
    protected System.Web.UI.WebControls.Button btnAttachments;
    protected System.Web.UI.WebControls.RadioButton rdAll;
    protected System.Web.UI.WebControls.RadioButton rdNone;
    protected System.Web.UI.WebControls.HiddenField hdnUserList;
}
