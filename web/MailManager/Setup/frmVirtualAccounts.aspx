<%@ Page Language="C#" Inherits="MailManager_Setup_FrmVirtualAccounts" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="lblEmailAccount" runat="server" />
<asp:HiddenField ID="hdnEmailAccId" runat="server" />
<asp:Repeater ID="rptAccounts" runat="server"><ItemTemplate><div><%# Eval("EmailId") %> <%# Eval("DisplayName") %></div></ItemTemplate></asp:Repeater>
</form>
</body>
</html>
