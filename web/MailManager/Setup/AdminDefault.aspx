<%@ Page Language="C#" Inherits="MailManager_Setup_AdminDefault" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
</form>
</body>
</html>
