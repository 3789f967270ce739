<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_form29C_Detail" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
</form></body></html>
