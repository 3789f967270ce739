<%@ Page Language="C#" Inherits="Master_tools_TextEncr" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>TextEncr</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
