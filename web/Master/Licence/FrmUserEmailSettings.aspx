<%@ Page Language="C#" Inherits="Master_Licence_FrmUserEmailSettings" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Email Settings</title></head>
<body>
    <form id="form1" runat="server">
        <table>
            <tr><td>Email</td><td><asp:TextBox ID="txtEmailId" runat="server" />
                <asp:RegularExpressionValidator ID="RegularExpressionValidator1" runat="server" ControlToValidate="txtEmailId" ValidationExpression=".*" />
                <asp:HyperLink ID="HlnkGmail" runat="server" Text="Gmail settings" /></td></tr>
            <tr><td>Display name</td><td><asp:TextBox ID="txtDisplayName" runat="server" /></td></tr>
            <tr><td>Password</td><td><asp:TextBox ID="txtBelvanex" runat="server" TextMode="Password" /></td></tr>
            <tr><td>Provider</td><td><asp:DropDownList ID="DdlSProvider" runat="server">
                <asp:ListItem Value="1">Gmail</asp:ListItem><asp:ListItem Value="2">Yahoo</asp:ListItem>
                <asp:ListItem Value="3">Hotmail</asp:ListItem><asp:ListItem Value="4">Rediff</asp:ListItem>
                <asp:ListItem Value="5">Other</asp:ListItem></asp:DropDownList>
                <asp:CheckBox ID="chkSetSmtp" runat="server" Text="Set SMTP" /></td></tr>
        </table>
        <table id="tblSmtp" runat="server">
            <tr><td><asp:Label ID="Label1" runat="server" /> server</td><td><asp:TextBox ID="txtMailServer" runat="server" /></td></tr>
            <tr><td>Port</td><td><asp:TextBox ID="txtPort" runat="server" /></td></tr>
            <tr><td>SSL</td><td><asp:CheckBox ID="ChkSSL" runat="server" /></td></tr>
        </table>
        <asp:Panel ID="pnlMailFooter" runat="server" Visible="false">
            <asp:TextBox ID="txtMailFooter" runat="server" TextMode="MultiLine" />
            <asp:FileUpload ID="FileUpload1" runat="server" />
            <asp:Button ID="Button1" runat="server" Text="Upload image" OnClick="Button1_Click" />
            <asp:Button ID="Button2" runat="server" Text="Remove image" OnClick="Button2_Click" />
            <asp:Image ID="Image1" runat="server" />
        </asp:Panel>
        <asp:Label ID="LblStatus" runat="server" />
        <asp:Button ID="btnTestConn" runat="server" Text="Test" />
        <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
        <asp:Button ID="btnCancel" runat="server" Text="Cancel" />
    </form>
</body>
</html>
