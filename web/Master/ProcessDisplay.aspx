<%@ Page Language="C#" Inherits="Master_ProcessDisplay" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ProcessDisplay</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
