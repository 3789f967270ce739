<%@ Page Language="C#" Inherits="MailManager_AdminSetup" %>
<html>
<head runat="server"><title>Mail Setup</title>
<script type="text/javascript" src="Setup/MailSetup.js"></script>
</head>
<body>
<form id="form1" runat="server">
<a href="MailBox.aspx">Mailbox</a> <a href="Setup/frmEmailAccount.aspx">New Account</a> <a href="Setup/frmUserAccount.aspx">Users</a>
<h3>Accounts</h3>
<table id="tblAccounts">
<asp:Repeater ID="rptEmailAccList" runat="server"><ItemTemplate><tr><td><%# Eval("DisplayName") %></td><td><%# Eval("EmailID") %></td>
<td><a href="Setup/frmEmailAccount.aspx?emailAutoId=<%# Eval("emailAutoId") %>">Modify</a></td>
<td><a href="Setup/frmVirtualAccounts.aspx?emailAutoId=<%# Eval("emailAutoId") %>">Virtual Accounts</a></td></tr></ItemTemplate></asp:Repeater>
</table>
<h3>Users who use the mail</h3>
<div id="dvUsers">
<asp:Repeater ID="rptUserAccList" runat="server"><ItemTemplate><div><label><input type="checkbox" name="chkMailUser" value="<%# Eval("UserId") %>" <%# Convert.ToInt32(Eval("isMailUser")) == 1 ? "checked=\"checked\"" : "" %> />
<%# Eval("Name") %> (<%# Eval("UserName") %>)</label></div></ItemTemplate></asp:Repeater>
</div>
<input type="button" id="btnSaveUsers" value="Save" onclick="saveMailUsers();" />
</form>
</body>
</html>
