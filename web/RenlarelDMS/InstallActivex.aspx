<%@ Page Language="C#" Inherits="RenlarelDMS_InstallActivex" %>
<html><body><form id="form1" runat="server">
</form></body></html>
