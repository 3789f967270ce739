<%@ Page Language="C#" Inherits="CompuDMS_SMSRechargeStatus" %>
<html><body><form id="form1" runat="server">
<span id="spnStatus" runat="server"></span>
<span id="spnTxnID" runat="server"></span>
<asp:LinkButton ID="LnkBack" runat="server" Text="Back" />
<span id="spnBill" runat="server"></span>
</form></body></html>
