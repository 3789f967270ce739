<%@ Page Language="C#" Inherits="MivaTia_RTF" %>
<html>
<body>
<form id="frm" runat="server">
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="HdnValue" runat="server" />
<asp:Literal ID="LtrJs" runat="server" />
</form>
</body>
</html>
