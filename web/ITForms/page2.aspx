<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_page2" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:GridView ID="GridView1" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="LblBussPal" runat="server" />
<asp:Label ID="LblDate" runat="server" />
<asp:Label ID="LblDuration" runat="server" />
<asp:Label ID="LblE" runat="server" />
<asp:Label ID="LblFilling" runat="server" />
<asp:Label ID="LblFirmName" runat="server" />
<asp:Label ID="LblFirmNameA" runat="server" />
<asp:Label ID="LblIWe" runat="server" />
<asp:Label ID="LblOtherPalace" runat="server" />
<asp:Label ID="LblPrincipal" runat="server" />
<asp:Label ID="LblStation" runat="server" />
<asp:Label ID="LblVarDate" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
</form></body></html>
