<%@ Page Language="C#" Inherits="CompuDMS_UploadFiles" %>
<html><body><form id="form1" runat="server">
</form></body></html>
