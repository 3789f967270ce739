<%@ Page Language="C#" AutoEventWireup="true" Culture="en-GB" Inherits="Bill_frmSelectDateRangeSMSbill_report" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:TextBox ID="txtdatefrom" runat="server" />
<asp:TextBox ID="txtdateto" runat="server" />
<asp:Button ID="btnok" runat="server" Text="OK" OnClick="btnok_Click" />
<asp:Button ID="Btncancel" runat="server" Text="Cancel" />
</form></body></html>
