<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_frmMonthRange" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Label ID="Label3" runat="server" />
<asp:DropDownList ID="cmbfrommonth" runat="server" />
<asp:DropDownList ID="cmbtomonth" runat="server" OnSelectedIndexChanged="cmbtomonth_SelectedIndexChanged" AutoPostBack="true" />
</form></body></html>
