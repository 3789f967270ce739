<%@ Page Language="C#" AutoEventWireup="true" Inherits="FrmCLReportViewer" %>
<html><body><form id="form1" runat="server">
<asp:Literal ID="Literal1" runat="server" />
</form></body></html>
