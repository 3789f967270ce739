<%@ Page Language="C#" Inherits="MelveVo_Ajax_Contact" %>
<html><body><form id="form1" runat="server">
</form></body></html>
