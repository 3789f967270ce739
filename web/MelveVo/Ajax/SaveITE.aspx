<%@ Page Language="C#" Inherits="MelveVo_Ajax_SaveITE" %>
<html><body><form id="form1" runat="server">
</form></body></html>
