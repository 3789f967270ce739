<%@ Page Language="C#" Inherits="MailManager_Filter_test1" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
</form>
</body>
</html>
