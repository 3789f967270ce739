<%@ Page Language="C#" Inherits="Master_efiling_GenerateOneTimePassword" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>One Time Password</title></head>
<body>
    <form id="form1" runat="server">
        <span id="LblPassword" runat="server"></span>
        <asp:Label ID="lblSeconds" runat="server" />
        <a id="lnkQRCode" runat="server" href="#">QR Code</a>
    </form>
</body>
</html>
