<%@ Page Language="C#" Inherits="MailManager_Filter_FilterScreen" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
</form>
</body>
</html>
