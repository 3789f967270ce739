<%@ Page Language="C#" Inherits="CalriMex_TMPLConfig_Default" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CalriMex_TMPLConfig_Default</title></head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="txtUsername" runat="server" />
        <asp:TextBox ID="txtPassword" runat="server" />
        <asp:TextBox ID="txtCarporateid" runat="server" />
        <asp:Label ID="lblStatus" runat="server" />
        <asp:Button ID="btnSignIn" runat="server" Text="Sign in" OnClick="btnSignIn_Click" />
    </form>
</body>
</html>
