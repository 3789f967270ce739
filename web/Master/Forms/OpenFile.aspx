<%@ Page Language="C#" Inherits="Master_Forms_OpenFile" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>OpenFile</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
