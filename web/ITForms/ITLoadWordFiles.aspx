<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_ITLoadWordFiles" %>
<html><body><form id="form1" runat="server">
</form></body></html>
