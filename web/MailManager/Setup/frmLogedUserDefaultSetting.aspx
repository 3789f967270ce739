<%@ Page Language="C#" Inherits="MailManager_Setup_frmLogedUserDefaultSetting" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Button ID="Button4" runat="server" Text="Signature" />
<asp:DropDownList ID="ddlAccountList" runat="server" />
</form>
</body>
</html>
