<%@ Page Language="C#" Inherits="mailsetup_emailsetup" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Repeater ID="rptList" runat="server" />
<div id="dvHelp" runat="server"></div>
<a id="A2" runat="server">Back</a>
</form>
</body>
</html>
