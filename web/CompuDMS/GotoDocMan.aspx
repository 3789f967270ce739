<%@ Page Language="C#" Inherits="CompuDMS_GotoDocMan" %>
<html><body><form id="form1" runat="server">
</form></body></html>
