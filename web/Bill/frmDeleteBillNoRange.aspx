<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_frmDeleteBillNoRange" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:DropDownList ID="DdlYear" runat="server" />
<asp:DropDownList ID="ddlmonth" runat="server" />
</form></body></html>
