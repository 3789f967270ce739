<%@ Page Language="C#" AutoEventWireup="true" Inherits="DepartmentalLetter_Default" %>
<html><body><form id="form1" runat="server">
<asp:HtmlForm ID="form1" runat="server" />
</form></body></html>
