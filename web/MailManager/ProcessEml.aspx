<%@ Page Language="C#" Inherits="MailManager_ProcessEml" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
</form>
</body>
</html>
