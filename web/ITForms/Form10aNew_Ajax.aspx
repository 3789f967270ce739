<%@ Page Language="C#" AutoEventWireup="true" Inherits="Form10aNew_Ajax" %>
<html><body><form id="form1" runat="server">
</form></body></html>
