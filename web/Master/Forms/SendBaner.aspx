<%@ Page Language="C#" Inherits="Master_Forms_SendBaner" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>SendBaner</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
