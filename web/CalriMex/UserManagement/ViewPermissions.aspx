<%@ Page Language="C#" Inherits="CalriMex_UserManagement_ViewPermissions" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>View Permissions</title></head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="ddlListType" runat="server" AutoPostBack="true">
            <asp:ListItem Value="1" Text="Softwares" /><asp:ListItem Value="2" Text="Groups" /><asp:ListItem Value="3" Text="Users" />
        </asp:DropDownList>
        <asp:DropDownList ID="ddlUserType" runat="server" AutoPostBack="true">
            <asp:ListItem Value="0" Text="All" /><asp:ListItem Value="1" Text="Administrator" /><asp:ListItem Value="2" Text="Office" />
            <asp:ListItem Value="3" Text="Client" /><asp:ListItem Value="4" Text="Employee" />
        </asp:DropDownList>
        <asp:ListBox ID="lstData" runat="server" />
        <asp:HiddenField ID="hdnListType" runat="server" />
    </form>
</body>
</html>
