<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_SaveGridAnnex27Ba" %>
<html><body><form id="form1" runat="server">
</form></body></html>
