<%@ Page Language="C#" Inherits="CompuDMS_test" %>
<html><body><form id="form1" runat="server">
</form></body></html>
