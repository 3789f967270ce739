<%@ Page Language="C#" Inherits="Master_Reports_Ajaxedit" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Reports_Ajaxedit</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
