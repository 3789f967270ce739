<%@ Page Language="C#" Inherits="Master_SwBox" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_SwBox</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
