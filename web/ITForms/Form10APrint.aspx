<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form10APrint" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:GridView ID="GridView1" runat="server" />
<asp:GridView ID="GridView2" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="LblAddress" runat="server" />
<asp:Label ID="LblBehalf" runat="server" />
<asp:Label ID="LblDate" runat="server" />
<asp:Label ID="LblDes" runat="server" />
<asp:Label ID="LblI" runat="server" />
<asp:Label ID="LblName" runat="server" />
<asp:Label ID="LblPoint1A" runat="server" />
<asp:Label ID="LblPoint1B" runat="server" />
<asp:Label ID="LblPoint2" runat="server" />
<asp:Label ID="LblTo" runat="server" />
<asp:Label ID="lblveraddr" runat="server" />
<asp:Label ID="LblVeriDate" runat="server" />
</form></body></html>
