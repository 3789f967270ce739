<%@ Page Language="C#" Inherits="CompuDMS_AjaxSendmaildms" %>
<html><body><form id="form1" runat="server">
</form></body></html>
