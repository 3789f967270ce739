<%@ Page Language="C#" Inherits="MailManager_Setup_frmModifyUser" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:HyperLink ID="hlnkSign" runat="server" />
<asp:HiddenField ID="hdnUid" runat="server" />
<asp:Label ID="lblName" runat="server" />
<asp:Label ID="lblUserId" runat="server" />
<asp:Label ID="lblEmailId" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
<asp:Repeater ID="rptEmailList" runat="server" />
<asp:Repeater ID="rptUserList" runat="server" />
</form>
</body>
</html>
