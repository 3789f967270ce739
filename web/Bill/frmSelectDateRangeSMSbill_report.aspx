<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_frmSelectDateRangeSMSbill_report" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Button ID="Btncancel" runat="server" />
<asp:TextBox ID="txtdatefrom" runat="server" />
<asp:TextBox ID="txtdateto" runat="server" />
</form></body></html>
