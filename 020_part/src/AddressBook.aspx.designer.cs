public partial class MailManager_AddressBook
{
    protected System.Web.UI.WebControls.HiddenField hdnUserLavel;
    protected System.Web.UI.WebControls.HiddenField hdnUserID;
    protected System.Web.UI.WebControls.DropDownList CmbStateCode;
    protected System.Web.UI.WebControls.HiddenField hdnAddressBookID;
    protected System.Web.UI.WebControls.HiddenField hdnReqQryStr;
    protected System.Web.UI.WebControls.Button BtnCoff;
    protected System.Web.UI.WebControls.TextBox txtCOffClientCode;
    protected System.Web.UI.WebControls.TextBox txtCOffClientName;
    protected System.Web.UI.WebControls.HiddenField hdnBlank;
    protected System.Web.UI.WebControls.CheckBoxList ChkLstGroup;
}
