<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_DirectCall" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:HiddenField ID="QryStr" runat="server" />
</form></body></html>
