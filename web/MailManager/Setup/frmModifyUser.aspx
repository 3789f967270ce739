<%@ Page Language="C#" Inherits="MailManager_Setup_frmModifyUser" %>
<html>
<head runat="server"><title>User</title>
<script type="text/javascript" src="MailSetup.js"></script>
</head>
<body>
<form id="form1" runat="server">
<a href="frmUserAccount.aspx">Users</a> <asp:HyperLink ID="hlnkSign" runat="server" Text="Signature" />
<asp:HiddenField ID="hdnUid" runat="server" />
<div><asp:Label ID="lblName" runat="server" /> (<asp:Label ID="lblUserId" runat="server" />) <asp:Label ID="lblEmailId" runat="server" /></div>
<asp:Panel ID="Panel1" runat="server">
<h3>Accounts</h3>
<div id="dvAccounts">
<asp:Repeater ID="rptEmailList" runat="server"><ItemTemplate><div><label><input type="checkbox" name="chkAcc" value="<%# Eval("emailAutoId") %>" <%# Convert.ToInt32(Eval("isSelected")) == 1 ? "checked=\"checked\"" : "" %> />
<%# Eval("DisplayName") %> &lt;<%# Eval("EmailID") %>&gt;</label></div></ItemTemplate></asp:Repeater>
</div>
<h3>Users</h3>
<div id="dvUsers">
<asp:Repeater ID="rptUserList" runat="server"><ItemTemplate><div><label><input type="checkbox" name="chkUser" value="<%# Eval("UserId") %>" <%# Convert.ToInt32(Eval("isSelected")) == 1 ? "checked=\"checked\"" : "" %> />
<%# Eval("Name") %></label></div></ItemTemplate></asp:Repeater>
</div>
<input type="button" id="btnSave" value="Save" onclick="savePermitted();" />
</asp:Panel>
</form>
</body>
</html>
