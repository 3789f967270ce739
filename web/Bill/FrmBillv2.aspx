<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_FrmBillv2" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Label ID="LblHead" runat="server" />
</form></body></html>
