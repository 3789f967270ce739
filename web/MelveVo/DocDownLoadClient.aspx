<%@ Page Language="C#" Inherits="MelveVo_DocDownLoadClient" %>
<html><body><form id="form1" runat="server">
<asp:HiddenField ID="HdnCodeno" runat="server" />
<table><tr><td id="tdCName" runat="server"></td></tr></table>
<asp:HiddenField ID="HdnPAN" runat="server" />
</form></body></html>
