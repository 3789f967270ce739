<%@ Page Language="C#" Inherits="MailManager_frmSendMail" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<table><tr id="trParty" runat="server"><td></td></tr></table>
<asp:HiddenField ID="hdnPageId" runat="server" />
<asp:HiddenField ID="hdnCodeNo" runat="server" />
<asp:HiddenField ID="hdnSwId" runat="server" />
<asp:Panel ID="dvTopPanel" runat="server" />
<asp:DropDownList ID="ddlMailFrom" runat="server" />
<asp:DropDownList ID="ddlMailReplyTo" runat="server" />
<div id="dvContent" runat="server"></div>
<asp:TextBox ID="txtSubject" runat="server" />
<asp:HiddenField ID="hdnCancelPath" runat="server" />
<asp:Label ID="lblParty" runat="server" />
<asp:HiddenField ID="hdnAddressId" runat="server" />
<asp:TextBox ID="txtMailTo" runat="server" />
<asp:HiddenField ID="hdnEmailUniqueId" runat="server" />
<asp:TextBox ID="txtCC" runat="server" />
<asp:TextBox ID="txtBCC" runat="server" />
</form>
</body>
</html>
