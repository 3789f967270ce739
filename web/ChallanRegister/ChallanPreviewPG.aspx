<%@ Page Language="C#" Inherits="ChallanRegister_ChallanPreviewPG" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="HdnChid" runat="server" />
<asp:HiddenField ID="HdnValue" runat="server" />
<input type="hidden" id="HdnStrRTF" runat="server" />
</form>
</body>
</html>
