<%@ Page Language="C#" Inherits="CalriMex_UserManagement_UserCreation" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>User Creation</title>
    <script type="text/javascript" src="UserManagement.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <table>
            <tr><td>User Name</td><td><asp:TextBox ID="txtUserName" runat="server" /></td></tr>
            <tr><td>Display Name</td><td><asp:TextBox ID="txtUserDisplayName" runat="server" /></td></tr>
            <tr id="troBelvanex" runat="server"><td>Password</td><td><asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /></td></tr>
            <tr id="troCBelvanex" runat="server"><td>Confirm</td><td><asp:TextBox ID="txtConfirm" runat="server" TextMode="Password" /></td></tr>
            <tr id="troEmail" runat="server"><td>E-mail</td><td><asp:TextBox ID="txtEmail" runat="server" />
                <asp:RequiredFieldValidator ID="rfvemail" runat="server" ControlToValidate="txtEmail" ErrorMessage="E-mail required" /></td></tr>
        </table>
        <asp:RadioButtonList ID="rblUserLavel" runat="server" />
        <asp:Panel ID="pnlExpiryDetail" runat="server">
            Expiry <asp:TextBox ID="txtExpDate" runat="server" /> <asp:TextBox ID="txtExpTime" runat="server" />
        </asp:Panel>
        <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    </form>
</body>
</html>
