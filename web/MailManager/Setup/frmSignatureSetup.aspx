<%@ Page Language="C#" Inherits="MailManager_Setup_frmSignatureSetup" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="lblAccountName" runat="server" />
<div id="dvSign" runat="server"></div>
<asp:HiddenField ID="hdnObjId" runat="server" />
<asp:HiddenField ID="hdnObjType" runat="server" />
</form>
</body>
</html>
