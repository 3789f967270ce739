<%@ Page Language="C#" Inherits="CompuDMS_GSTservices" %>
<html><body><form id="form1" runat="server">
</form></body></html>
