<%@ Page Language="C#" Inherits="CompuDMS_doc1" %>
<html><body><form id="form1" runat="server">
</form></body></html>
