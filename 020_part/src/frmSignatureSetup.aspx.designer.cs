public partial class MailManager_Setup_frmSignatureSetup
{
    protected System.Web.UI.WebControls.Label lblAccountName;
    protected System.Web.UI.HtmlControls.HtmlGenericControl dvSign;
    protected System.Web.UI.WebControls.HiddenField hdnObjId;
    protected System.Web.UI.WebControls.HiddenField hdnObjType;
}
