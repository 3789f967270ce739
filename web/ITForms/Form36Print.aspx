<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form36Print" %>
<html><body><form id="form1" runat="server">
</form></body></html>
