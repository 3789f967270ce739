<%@ Page Language="C#" Inherits="MailManager_MailBox" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<table id="tblMarQue" runat="server"><tr><td></td></tr></table>
<asp:Literal ID="ltr" runat="server" />
<asp:Label ID="lblLogedIn" runat="server" />
<li id="liSetup" runat="server"></li>
<li id="liSetup1" runat="server"></li>
<li id="liEmailSetup" runat="server"></li>
<li id="liEmailSetup1" runat="server"></li>
</form>
</body>
</html>
