<%@ Page Language="C#" Inherits="MailManager_Setup_frmLabel" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:RadioButtonList ID="rblstLabelType" runat="server" />
</form>
</body>
</html>
