<%@ Page Language="C#" Inherits="ChallanRegister_getSwAmount" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
</form>
</body>
</html>
