<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_SaveGridAnnexform3" %>
<html><body><form id="form1" runat="server">
</form></body></html>
