<%@ Page Language="C#" Inherits="Master_Forms_IsClientExist" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_IsClientExist</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
