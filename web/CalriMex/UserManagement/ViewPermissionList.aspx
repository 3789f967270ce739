<%@ Page Language="C#" Inherits="CalriMex_UserManagement_ViewPermissionList" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CalriMex_UserManagement_ViewPermissionList</title></head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GridView1" runat="server" />
        <asp:GridView ID="GridView2" runat="server" />
    </form>
</body>
</html>
