<%@ Page Language="C#" Inherits="MelveVo_Default3" %>
<html><body><form id="form1" runat="server">
</form></body></html>
