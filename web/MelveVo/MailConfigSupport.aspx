<%@ Page Language="C#" Inherits="CompuDMS_MailConfigSupport" %>
<html><body><form id="form1" runat="server">
</form></body></html>
