<%@ Page Language="C#" Inherits="MailManager_AdminSetup" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Repeater ID="rptEmailAccList" runat="server" />
<asp:Repeater ID="rptUserAccList" runat="server" />
</form>
</body>
</html>
