<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_RTF2" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
</form></body></html>
