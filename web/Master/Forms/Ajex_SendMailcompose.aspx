<%@ Page Language="C#" Inherits="Master_Forms_Ajex_SendMailcompose" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Ajex_SendMailcompose</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
