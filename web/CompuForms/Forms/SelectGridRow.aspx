<%@ Page Language="C#" Inherits="CompuForms_Forms_SelectGridRow" %>
<html><head runat="server"><title></title></head><body>
<form id="form1" runat="server">
<asp:GridView ID="grdRowSelect" runat="server" />
</form></body></html>
