<%@ Page Language="C#" AutoEventWireup="true" Culture="en-GB" Inherits="Bill_frmRepbillmail" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zts" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<zts:UserListControl ID="ULC" runat="server" />
</form></body></html>
