<%@ Page Language="C#" Inherits="MailManager_DeleteGroup" %>
<html>
<head runat="server"><title>Delete a group</title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:DropDownList ID="cmbGroup" runat="server" />
<asp:Button ID="BtnDelete" runat="server" Text="Delete group" OnClick="BtnDelete_Click" />
<a href="AddressBookNew.aspx?Action=Group">Groups</a>
</form>
</body>
</html>
