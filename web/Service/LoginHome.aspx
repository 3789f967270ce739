<%@ Page Language="C#" Inherits="Service_LoginHome" %>
<html><body><form id="form1" runat="server">
</form></body></html>
