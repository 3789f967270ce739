<%@ Page Language="C#" Inherits="MireBex_Forms_AllFormsGrid_ajax" %>
<html><head runat="server"><title></title></head><body>
<form id="form1" runat="server">
</form></body></html>
