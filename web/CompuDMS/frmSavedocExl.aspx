<%@ Page Language="C#" Inherits="CompuDMS_frmSavedocExl" %>
<html><body><form id="form1" runat="server">
</form></body></html>
