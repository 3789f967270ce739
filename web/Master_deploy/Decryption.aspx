<%@ Page Language="C#" Inherits="Master_deploy.Decryption" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Decryption</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
