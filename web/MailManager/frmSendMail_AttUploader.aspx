<%@ Page Language="C#" Inherits="MailManager_frmSendMail_AttUploader" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
</form>
</body>
</html>
