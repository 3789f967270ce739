<%@ Page Language="C#" Inherits="CompuDMS_GenerateBill" %>
<html><body><form id="form1" runat="server">
</form></body></html>
