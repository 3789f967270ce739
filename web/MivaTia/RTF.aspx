<%@ Page Language="C#" Inherits="MivaTia_RTF" %>
<html>
<body>
<script type="text/javascript" src="../Master/script/CheckAX.js"></script>
<form id="frm" runat="server">
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="HdnValue" runat="server" />
<asp:Literal ID="LtrJs" runat="server" />
</form>
</body>
</html>
