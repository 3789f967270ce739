<%@ Page Language="C#" Inherits="CalriMex_UserManagement_AllowedIPInput" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Allowed IP</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BtnAddIP" runat="server" Text="Add IP" OnClick="BtnAddIP_Click" />
        <asp:Label ID="LblResult" runat="server" />
        <asp:GridView ID="grvIPList" runat="server" AutoGenerateColumns="true" OnRowDeleting="grvIPList_RowDeleting" />
        <asp:TextBox ID="txtIPAddress" runat="server" />
    </form>
</body>
</html>
