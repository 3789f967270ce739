<%@ Page Language="C#" Inherits="Master_Troubleshoot" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Troubleshoot</title></head>
<body>
    <form id="form1" runat="server">

    </form>
</body>
</html>
