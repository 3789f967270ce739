<%@ Page Language="C#" Inherits="Master_Forms_AskSQLDownload" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>AskSQLDownload</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="btnAllow" runat="server" Text="Download SQL Server" OnClick="btnAllow_Click" />
    </form>
</body>
</html>
