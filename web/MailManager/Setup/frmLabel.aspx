<%@ Page Language="C#" Inherits="MailManager_Setup_frmLabel" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:RadioButtonList ID="rblstLabelType" runat="server"><asp:ListItem Value="0">Public</asp:ListItem><asp:ListItem Value="1" Selected="True">Private</asp:ListItem></asp:RadioButtonList>
</form>
</body>
</html>
