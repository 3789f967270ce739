<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITF_CGST.ITForms.CompuWord" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
</form></body></html>
