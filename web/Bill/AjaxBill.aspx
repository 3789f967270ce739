<%@ Page Language="C#" AutoEventWireup="true" Culture="en-GB" Inherits="Bill_AjaxBill" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
</form></body></html>
