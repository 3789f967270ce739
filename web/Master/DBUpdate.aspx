<%@ Page Language="C#" Inherits="Master_DBUpdate" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>DBUpdate</title></head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdnQr" runat="server" />
        <asp:Label ID="lblMsg" runat="server" />
    </form>
</body>
</html>
