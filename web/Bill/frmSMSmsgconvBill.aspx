<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_frmSMSmsgconvBill" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
</form></body></html>
