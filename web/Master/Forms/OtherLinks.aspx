<%@ Page Language="C#" Inherits="Master_Forms_OtherLinks" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_OtherLinks</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
