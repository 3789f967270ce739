<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_frmdeletecompany" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:GridView ID="GridView1" runat="server" />
</form></body></html>
