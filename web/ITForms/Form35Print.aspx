<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form35Print" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="LblApeal" runat="server" />
<asp:Label ID="LblApealA" runat="server" />
<asp:Label ID="LblApealB" runat="server" />
<asp:Label ID="LblApealC" runat="server" />
<asp:Label ID="LblApealD" runat="server" />
<asp:Label ID="LblApealDate" runat="server" />
<asp:Label ID="LblAppAdd" runat="server" />
<asp:Label ID="LblAssDate" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblDesCom" runat="server" />
<asp:Label ID="LblName" runat="server" />
<asp:Label ID="LblPan" runat="server" />
<asp:Label ID="LblPartAddress" runat="server" />
<asp:Label ID="LblPartNoReturn" runat="server" />
<asp:Label ID="LblPartReturn" runat="server" />
<asp:Label ID="LblRelClaimed" runat="server" />
<asp:Label ID="LblSection" runat="server" />
<asp:Label ID="LblSerDate" runat="server" />
<asp:Label ID="LblWord" runat="server" />
</form></body></html>
