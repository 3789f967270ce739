<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_form36_NewAjax" %>
<html><body><form id="form1" runat="server">
</form></body></html>
