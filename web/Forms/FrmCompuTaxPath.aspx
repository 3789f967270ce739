<%@ Page Language="C#" Inherits="Forms_FrmCompuTaxPath" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FrmCompuTaxPath</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
