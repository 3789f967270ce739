<%@ Page Language="C#" Inherits="CalriMex_UserManagement_UserLimitInfo" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>User limit</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label1" runat="server" />
        <asp:Image ID="imgParty" runat="server" />
        <asp:Image ID="imgUser" runat="server" />
        <asp:Label ID="lblParty" runat="server" />
        <asp:Label ID="lblUser" runat="server" />
    </form>
</body>
</html>
