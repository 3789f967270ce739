<%@ Page Language="C#" Inherits="CompuForms_Forms_FORM61PartB" %>
<html><head runat="server"><title></title></head><body>
<form id="form1" runat="server">
<asp:Label ID="labelError" runat="server" />
</form></body></html>
