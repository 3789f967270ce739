<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_frmSelectfreecase" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Button ID="btncancel" runat="server" Text="Cancel" />
</form></body></html>
