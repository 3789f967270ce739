<%@ Page Language="C#" Inherits="MailManager_Setup_frmUserAccount" %>
<html>
<head runat="server"><title>Users</title></head>
<body>
<form id="form1" runat="server">
<a href="../MailBox.aspx">Mailbox</a>
<h3>Users</h3>
<div id="dvUsers">
<asp:Repeater ID="rptList" runat="server"><ItemTemplate><div><a href="frmModifyUser.aspx?UserId=<%# Eval("UserId") %>"><%# Eval("Name") %></a> (<%# Eval("UserName") %>)</div></ItemTemplate></asp:Repeater>
</div>
</form>
</body>
</html>
