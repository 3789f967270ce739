<%@ Page Language="C#" AutoEventWireup="true" Inherits="Form10aNew_Ajax" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
</form></body></html>
