<%@ Page Language="C#" Inherits="Master_OfficeAssistance_AjaxSendmailmst" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>AjaxSendmailmst</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
