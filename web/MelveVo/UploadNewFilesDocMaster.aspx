<%@ Page Language="C#" Inherits="CompuDMS_UploadNewFilesDocMaster" %>
<html><body><form id="form1" runat="server">
</form></body></html>
