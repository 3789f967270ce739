public partial class MailManager_frmSendMail
{
    protected System.Web.UI.HtmlControls.HtmlTableRow trParty;
    protected System.Web.UI.WebControls.HiddenField hdnPageId;
    protected System.Web.UI.WebControls.HiddenField hdnCodeNo;
    protected System.Web.UI.WebControls.HiddenField hdnSwId;
    protected System.Web.UI.WebControls.Panel dvTopPanel;
    protected System.Web.UI.WebControls.DropDownList ddlMailFrom;
    protected System.Web.UI.WebControls.DropDownList ddlMailReplyTo;
    protected System.Web.UI.HtmlControls.HtmlGenericControl dvContent;
    protected System.Web.UI.WebControls.TextBox txtSubject;
    protected System.Web.UI.WebControls.HiddenField hdnCancelPath;
    protected System.Web.UI.WebControls.Label lblParty;
    protected System.Web.UI.WebControls.HiddenField hdnAddressId;
    protected System.Web.UI.WebControls.TextBox txtMailTo;
    protected System.Web.UI.WebControls.HiddenField hdnEmailUniqueId;
    protected System.Web.UI.WebControls.TextBox txtCC;
    protected System.Web.UI.WebControls.TextBox txtBCC;
}
