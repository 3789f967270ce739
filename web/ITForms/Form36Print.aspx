<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form36Print" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Literal ID="LblAppealNo" runat="server" />
<asp:Literal ID="LblAppealOf" runat="server" />
<asp:Label ID="LblAppelant" runat="server" />
<asp:Label ID="lblP1" runat="server" />
<asp:Label ID="LblP10" runat="server" />
<asp:Label ID="LblP11" runat="server" />
<asp:Label ID="LblP12" runat="server" />
<asp:Label ID="LblP2" runat="server" />
<asp:Label ID="LblP3" runat="server" />
<asp:Label ID="LblP3A" runat="server" />
<asp:Label ID="LblP3B" runat="server" />
<asp:Label ID="LblP4" runat="server" />
<asp:Label ID="LblP5" runat="server" />
<asp:Label ID="LblP6" runat="server" />
<asp:Label ID="LblP7" runat="server" />
<asp:Label ID="LblP8" runat="server" />
<asp:Label ID="LblP9" runat="server" />
<asp:Label ID="LblRespondent" runat="server" />
<asp:Literal ID="LblTrib" runat="server" />
<asp:Literal ID="lblword" runat="server" />
</form></body></html>
