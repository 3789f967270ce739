<%@ Page Language="C#" Inherits="Service_DataHandler" %>
<html><body><form id="form1" runat="server">
</form></body></html>
