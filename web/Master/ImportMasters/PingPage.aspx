<%@ Page Language="C#" Inherits="Master_ImportMasters_PingPage" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>PingPage</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
