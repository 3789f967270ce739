<%@ Page Language="C#" Inherits="MailManager_Setup_FrmVirtualAccounts" %>
<html>
<head runat="server"><title>Virtual Accounts</title>
<script type="text/javascript" src="MailSetup.js"></script>
</head>
<body>
<form id="form1" runat="server">
<a href="../AdminSetup.aspx">Mail Setup</a>
<h3>Virtual accounts of <asp:Label ID="lblEmailAccount" runat="server" /></h3>
<asp:HiddenField ID="hdnEmailAccId" runat="server" />
E-mail ID <input type="text" id="txtEmailId" /> Display name <input type="text" id="txtDisName" />
<input type="button" id="btnAdd" value="Add" onclick="saveVirtual();" />
<div id="dvList"><asp:Repeater ID="rptAccounts" runat="server"><ItemTemplate><div><%# Eval("EmailId") %> <%# Eval("DisplayName") %>
<a href="#" onclick="return deleteVirtual(<%# Eval("emailAutoId") %>);">Delete</a></div></ItemTemplate></asp:Repeater></div>
</form>
</body>
</html>
