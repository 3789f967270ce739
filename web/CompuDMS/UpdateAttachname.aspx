<%@ Page Language="C#" Inherits="CompuDMS_UpdateAttachname" %>
<html><body><form id="form1" runat="server">
</form></body></html>
