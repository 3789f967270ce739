<%@ Page Language="C#" Inherits="CompuDMS_Ajax_print" %>
<html><body><form id="form1" runat="server">
</form></body></html>
