<%@ Page Language="C#" Inherits="Forms_FrmBlank" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FrmBlank</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
