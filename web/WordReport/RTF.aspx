<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_RTF" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
</form></body></html>
