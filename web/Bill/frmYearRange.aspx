<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_frmYearRange" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:HiddenField ID="QryStr" runat="server" />
</form></body></html>
