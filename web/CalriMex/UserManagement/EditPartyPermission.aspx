<%@ Page Language="C#" Inherits="CalriMex_UserManagement_EditPartyPermission" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zsc" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Party permission</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="LblUser" runat="server" />
        <zsc:UserListControl ID="Ulc" runat="server" />
        <asp:Button ID="btnExit" runat="server" Text="Exit" />
    </form>
</body>
</html>
