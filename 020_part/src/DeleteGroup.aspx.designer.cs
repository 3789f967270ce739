public partial class MailManager_DeleteGroup
{
    protected System.Web.UI.WebControls.DropDownList cmbGroup;
}
