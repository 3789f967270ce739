<%@ Page Language="C#" Inherits="ChallanRegister_RTF2" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
</form>
</body>
</html>
