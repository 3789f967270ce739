<%@ Page Language="C#" Inherits="Master_Licence_DemoHelp" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Licence_DemoHelp</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Panel ID="pnlCoserver" runat="server" />
        <asp:LinkButton ID="lnkInstall" runat="server" Text="Install licence" />
        <asp:LinkButton ID="lnkCodeReq" runat="server" Text="Request code" />
        <asp:Panel ID="pnlCodeChange" runat="server" />
        <asp:LinkButton ID="lnkInstall1" runat="server" Text="Install licence key" />
        <asp:Panel ID="pnlNew" runat="server" />
    </form>
</body>
</html>
