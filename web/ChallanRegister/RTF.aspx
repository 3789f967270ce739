<%@ Page Language="C#" Inherits="ChallanRegister_RTF" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="frm" runat="server">
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="HdnValue" runat="server" />
<asp:Literal ID="LtrJs" runat="server" />
</form>
</body>
</html>
