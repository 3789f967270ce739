<%@ Page Language="C#" Inherits="CalriMex_Default" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>CalriMex</title>
    <script type="text/javascript">
        function ChkLoginPass(u, p) { return document.getElementById(u).value != ''; }
        function proceed() { location.href = '../Master/Forms/frmSwitchBoard.aspx'; }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        User ID <input type="text" id="txtUsername" runat="server" />
        Password <input type="password" id="txtPassword" runat="server" />
        <asp:Button ID="btnSignIn" runat="server" Text="Sign In" OnClick="btnSignIn_Click" />
        <asp:LinkButton ID="LnkChangeBelvanex" runat="server" Text="Change Password" OnClick="LnkChangeBelvanex_Click" />
        <asp:Label ID="lblStatus" runat="server" />
        <asp:Panel ID="pnl16" runat="server"><asp:HyperLink ID="lnkSignUp" runat="server" Text="Sign Up" /></asp:Panel>
        <asp:Panel ID="pnlDms" runat="server" />
    </form>
</body>
</html>
