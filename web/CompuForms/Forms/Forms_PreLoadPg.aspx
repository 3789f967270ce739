<%@ Page Language="C#" Inherits="Forms_PreLoadPg" %>
<html><head runat="server"><title></title></head><body>
<form id="form1" runat="server">
<asp:HiddenField ID="hdnfld" runat="server" />
</form></body></html>
