<%@ Page Language="C#" Inherits="MailManager_AddNewContactGroup" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<div id="dvShContact" runat="server"></div>
<asp:HiddenField ID="hdnUserLavel" runat="server" />
<asp:HiddenField ID="hdnUserID" runat="server" />
<asp:DropDownList ID="CmbStateCode" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtPinCode" runat="server" />
<asp:TextBox ID="txtPhoneNo" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtEmailID" runat="server" />
<asp:TextBox ID="txtCOffClientCode" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtBlank" runat="server" />
<asp:Button ID="BtnCoff" runat="server" Text="Select party" />
<asp:HiddenField ID="hdnBlank" runat="server" />
<asp:TextBox ID="txtAddress1" runat="server" />
<asp:TextBox ID="txtAddress2" runat="server" />
<asp:HiddenField ID="hdnAddressBookID" runat="server" />
<div id="dvCrtGroup" runat="server"></div>
<asp:CheckBoxList ID="ChkLstGroup" runat="server" />
</form>
</body>
</html>
