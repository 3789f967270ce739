<%@ Page Language="C#" Inherits="CalriMex_UserManagement_EditGroupPermission" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zs" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Party Group Permission</title></head>
<body>
    <form id="form1" runat="server">
        <zs:UserListControl ID="Ulc" runat="server" />
        <asp:Button ID="btnExit" runat="server" Text="Exit" />
    </form>
</body>
</html>
