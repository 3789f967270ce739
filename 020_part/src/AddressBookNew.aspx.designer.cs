public partial class MailManager_AddressBookNew
{
    protected System.Web.UI.HtmlControls.HtmlGenericControl dvMainContact;
    protected System.Web.UI.HtmlControls.HtmlGenericControl dvMainGroup;
    protected System.Web.UI.WebControls.HiddenField hdnGrpID2SaveEdit;
    protected System.Web.UI.WebControls.TextBox txtGrpName;
    protected System.Web.UI.WebControls.TextBox txtDsplGrpName;
    protected System.Web.UI.WebControls.FileUpload FlGrpUpload;
}
