<%@ Page Language="C#" Inherits="Master_Forms_downloadCoserver" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>downloadCoserver</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
