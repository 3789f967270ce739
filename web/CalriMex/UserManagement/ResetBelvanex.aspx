<%@ Page Language="C#" Inherits="CalriMex_UserManagement_ResetBelvanex" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Reset Password</title>
    <script type="text/javascript" src="UserManagement.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblUser" runat="server" />
        <asp:Panel ID="pnlBelvanex" runat="server">
            <asp:TextBox ID="txtBELVANEX" runat="server" TextMode="Password" />
        </asp:Panel>
        <asp:Panel ID="Panel1" runat="server" Visible="false">
            <asp:Label ID="lblMsg" runat="server" />
        </asp:Panel>
        <asp:Button ID="btnOK" runat="server" Text="OK" OnClick="btnOK_Click" />
        <asp:Button ID="btnCancel" runat="server" Text="Cancel" />
    </form>
</body>
</html>
