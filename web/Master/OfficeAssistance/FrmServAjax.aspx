<%@ Page Language="C#" Inherits="Master_OfficeAssistance_FrmServAjax" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FrmServAjax</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
