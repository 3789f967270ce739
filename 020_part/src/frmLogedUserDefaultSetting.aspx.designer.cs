public partial class MailManager_Setup_frmLogedUserDefaultSetting
{
    protected System.Web.UI.WebControls.Button Button4;
    protected System.Web.UI.WebControls.DropDownList ddlAccountList;
}
