<%@ Page Language="C#" Inherits="CompuDMS_ScannerActiveX" %>
<html><body><form id="form1" runat="server">
</form></body></html>
