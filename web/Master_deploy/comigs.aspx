<%@ Page Language="C#" Inherits="Master_deploy.comig" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>comigs</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
