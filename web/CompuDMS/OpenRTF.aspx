<%@ Page Language="C#" Inherits="CompuDMS_OpenRTF" %>
<html><body><form id="form1" runat="server">
</form></body></html>
