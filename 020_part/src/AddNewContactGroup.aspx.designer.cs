public partial class MailManager_AddNewContactGroup
{
    protected System.Web.UI.HtmlControls.HtmlGenericControl dvShContact;
    protected System.Web.UI.WebControls.HiddenField hdnUserLavel;
    protected System.Web.UI.WebControls.HiddenField hdnUserID;
    protected System.Web.UI.WebControls.DropDownList CmbStateCode;
    protected System.Web.UI.WebControls.TextBox txtCity;
    protected System.Web.UI.WebControls.TextBox txtPinCode;
    protected System.Web.UI.WebControls.TextBox txtPhoneNo;
    protected System.Web.UI.WebControls.TextBox txtFaxNo;
    protected System.Web.UI.WebControls.TextBox txtEmailID;
    protected System.Web.UI.WebControls.TextBox txtCOffClientCode;
    protected System.Web.UI.WebControls.TextBox txtName;
    protected System.Web.UI.WebControls.TextBox txtBlank;
    protected System.Web.UI.WebControls.Button BtnCoff;
    protected System.Web.UI.WebControls.HiddenField hdnBlank;
    protected System.Web.UI.WebControls.TextBox txtAddress1;
    protected System.Web.UI.WebControls.TextBox txtAddress2;
    protected System.Web.UI.WebControls.HiddenField hdnAddressBookID;
    protected System.Web.UI.HtmlControls.HtmlGenericControl dvCrtGroup;
    protected System.Web.UI.WebControls.CheckBoxList ChkLstGroup;
}
