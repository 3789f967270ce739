<%@ Page Language="C#" Culture="en-GB" Inherits="CompuForms_Forms_PreviewFormOnlineAjax" %>
<html><head runat="server"><title></title></head><body>
<form id="form1" runat="server">
</form></body></html>
