<%@ Page Language="C#" Inherits="MireBex_Forms_DriverAjax" %>
<html><head runat="server"><title></title></head><body>
<form id="form1" runat="server">
</form></body></html>
