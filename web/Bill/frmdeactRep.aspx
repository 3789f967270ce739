<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_frmdeactRep" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:RadioButtonList ID="rdolist" runat="server" />
</form></body></html>
