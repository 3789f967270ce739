<%@ Page Language="C#" Inherits="ChallanRegister_Form26QB_webdriver" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
</form>
</body>
</html>
