<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_SaveGridAnnex4" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
</form></body></html>
