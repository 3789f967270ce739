<%@ Page Language="C#" Inherits="Master_Forms_deletepartyajax" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_deletepartyajax</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
