public partial class MailManager_Setup_FrmVirtualAccounts
{
    protected System.Web.UI.WebControls.Label lblEmailAccount;
    protected System.Web.UI.WebControls.HiddenField hdnEmailAccId;
    protected System.Web.UI.WebControls.Repeater rptAccounts;
}
