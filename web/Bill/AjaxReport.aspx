<%@ Page Language="C#" AutoEventWireup="true" Culture="en-GB" Inherits="Bill_AjaxReport" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
</form></body></html>
