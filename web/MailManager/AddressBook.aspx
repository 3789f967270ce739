<%@ Page Language="C#" Inherits="MailManager_AddressBook" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:HiddenField ID="hdnUserLavel" runat="server" />
<asp:HiddenField ID="hdnUserID" runat="server" />
<asp:DropDownList ID="CmbStateCode" runat="server" />
<asp:HiddenField ID="hdnAddressBookID" runat="server" />
<asp:HiddenField ID="hdnReqQryStr" runat="server" />
<asp:Button ID="BtnCoff" runat="server" Text="Select party" />
<asp:TextBox ID="txtCOffClientCode" runat="server" />
<asp:TextBox ID="txtCOffClientName" runat="server" />
<asp:HiddenField ID="hdnBlank" runat="server" />
<asp:CheckBoxList ID="ChkLstGroup" runat="server" />
</form>
</body>
</html>
