<%@ Page Language="C#" Inherits="RenlarelDMS_Service_downloadDocs" %>
<html><body><form id="form1" runat="server">
</form></body></html>
