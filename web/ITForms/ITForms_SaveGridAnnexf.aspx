<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_SaveGridAnnexf" %>
<html><body><form id="form1" runat="server">
</form></body></html>
