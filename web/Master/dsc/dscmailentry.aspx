<%@ Page Language="C#" Inherits="dscmailentry" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>dscmailentry</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="btnCancel" runat="server" Text="Cancel" />
        <asp:TextBox ID="txtEmailId" runat="server" />
        <asp:TextBox ID="txtMailServer" runat="server" />
        <asp:TextBox ID="txtPort" runat="server" />
        <asp:TextBox ID="txtBelvanex" runat="server" />
        <asp:CheckBox ID="ChkSSL" runat="server" />
        <asp:DropDownList ID="DdlSProvider" runat="server">
            <asp:ListItem Value="1">Gmail</asp:ListItem><asp:ListItem Value="2">Yahoo</asp:ListItem><asp:ListItem Value="3">Rediffmail</asp:ListItem>
            <asp:ListItem Value="4">Hotmail</asp:ListItem><asp:ListItem Value="5">Other (SMTP)</asp:ListItem>
        </asp:DropDownList>
        <asp:HyperLink ID="HlnkGmail" runat="server" />
        <table id="tblSmtp" runat="server"><tr><td></td></tr></table>
        <asp:Label ID="LblStatus" runat="server" />
        <asp:Button ID="btnSave" runat="server" OnClick="btnSave_Click" Text="Save" />
    </form>
</body>
</html>
