<%@ Page Language="C#" Inherits="RenlarelDMS_Default1" %>
<html><body><form id="form1" runat="server">
</form></body></html>
