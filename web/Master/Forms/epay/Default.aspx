<%@ Page Language="C#" Inherits="Master_Forms_epay_Default" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_epay_Default</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
