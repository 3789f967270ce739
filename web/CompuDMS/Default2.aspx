<%@ Page Language="C#" Inherits="CompuDMS_Default2" %>
<html><body><form id="form1" runat="server">
</form></body></html>
