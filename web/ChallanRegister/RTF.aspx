<%@ Page Language="C#" Inherits="ChallanRegister_RTF" %>
<html>
<head runat="server"><title></title></head>
<!-- The preview: once loaded, its ActiveXTask (the page's script, when it has an RTF) shows it in the office's editor or hands it to RTF2.aspx as a download. -->
<body onload="if (window.ActiveXTask) ActiveXTask();">
<script type="text/javascript" src="../Master/script/CheckAX.js"></script>
<form id="frm" runat="server">
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="HdnValue" runat="server" />
<asp:Literal ID="LtrJs" runat="server" />
</form>
</body>
</html>
