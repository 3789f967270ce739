<%@ Page Language="C#" Inherits="comig" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>comigs</title></head>
<body>
    <form id="form1" runat="server">
        <asp:HtmlForm ID="form1" runat="server" />
    </form>
</body>
</html>
