<%@ Page Language="C#" Inherits="RenlarelDMS_CheckClientExist" %>
<html><body><form id="form1" runat="server">
</form></body></html>
