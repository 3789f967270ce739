<%@ Page Language="C#" Inherits="MelveVo_frmMailconvDMS" %>
<html><body><form id="form1" runat="server">
</form></body></html>
