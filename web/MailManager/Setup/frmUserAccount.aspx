<%@ Page Language="C#" Inherits="MailManager_Setup_frmUserAccount" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Repeater ID="rptList" runat="server" />
</form>
</body>
</html>
