<%@ Page Language="C#" Inherits="CalriMex_UserManagement_viewPartyList" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zs" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CalriMex_UserManagement_viewPartyList</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="btnExit" runat="server" Text="Exit" />
        <asp:Label ID="Label1" runat="server" />
        <zs:UserListControl ID="ULC" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Edit permissions" OnClick="Button1_Click" />
    </form>
</body>
</html>
