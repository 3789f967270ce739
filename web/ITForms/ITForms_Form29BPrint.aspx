<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form29BPrint" %>
<html><body><form id="form1" runat="server">
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="Label13" runat="server" />
<asp:Label ID="Label14" runat="server" />
<asp:Label ID="Lbl2aAmount" runat="server" />
<asp:Label ID="LblAddr" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblAuthSign" runat="server" />
<asp:Label ID="LblBuss" runat="server" />
<asp:Label ID="LblCaFirm" runat="server" />
<asp:Label ID="LblDate" runat="server" />
<asp:Label ID="LblDes" runat="server" />
<asp:Label ID="LblName" runat="server" />
<asp:Label ID="LblPlace" runat="server" />
<asp:Label ID="LblPoint1" runat="server" />
<asp:Label ID="LblPoint10" runat="server" />
<asp:Label ID="LblPoint11" runat="server" />
<asp:Label ID="LblPoint12" runat="server" />
<asp:Label ID="LblPoint13" runat="server" />
<asp:Label ID="LblPoint14" runat="server" />
<asp:Label ID="LblPoint2" runat="server" />
<asp:Label ID="LblPoint3" runat="server" />
<asp:Label ID="LblPoint4" runat="server" />
<asp:Label ID="LblPoint5" runat="server" />
<asp:Label ID="LblPoint6" runat="server" />
<asp:Label ID="LblPoint7" runat="server" />
<asp:Label ID="LblPoint8" runat="server" />
<asp:Label ID="LblPoint9" runat="server" />
<asp:Label ID="LblYear" runat="server" />
</form></body></html>
