<%@ Page Language="C#" Inherits="TDS_Tan_Reg_TanRegNew" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>TanRegNew</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
