<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form49BPrint" %>
<html><body><form id="form1" runat="server">
</form></body></html>
