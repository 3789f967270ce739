<%@ Page Language="C#" Inherits="ChallanRegister_RTF" %>
<html>
<head runat="server"><title></title></head>
<body>
<script type="text/javascript" src="../Master/script/CheckAX.js"></script>
<form id="frm" runat="server">
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="HdnValue" runat="server" />
<asp:Literal ID="LtrJs" runat="server" />
</form>
</body>
</html>
