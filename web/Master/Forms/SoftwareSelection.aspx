<%@ Page Language="C#" Inherits="Master_Forms_SoftwareSelection" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_SoftwareSelection</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
