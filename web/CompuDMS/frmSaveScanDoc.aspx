<%@ Page Language="C#" Inherits="CompuDMS_frmSaveScanDoc" %>
<html><body><form id="form1" runat="server">
</form></body></html>
