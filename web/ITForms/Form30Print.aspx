<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form30Print" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Literal ID="LblAddr" runat="server" />
<asp:Label ID="LblAmounted" runat="server" />
<asp:Label ID="LblDate" runat="server" />
<asp:Label ID="LblName" runat="server" />
<asp:Literal ID="LblPan" runat="server" />
<asp:Label ID="LblRefund" runat="server" />
<asp:Literal ID="LblRstatus" runat="server" />
<asp:Label ID="LblTaxPaid" runat="server" />
<asp:Label ID="LblTotalIncome" runat="server" />
<asp:Label ID="LblYear1" runat="server" />
<asp:Label ID="LblYear2" runat="server" />
</form></body></html>
