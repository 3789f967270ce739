<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form36APrint" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="LblAppealNo" runat="server" />
<asp:Label ID="LblAppelant" runat="server" />
<asp:Label ID="lblP1" runat="server" />
<asp:Label ID="LblP2" runat="server" />
<asp:Label ID="LblP3" runat="server" />
<asp:Label ID="LblP4" runat="server" />
<asp:Label ID="LblP5" runat="server" />
<asp:Label ID="LblP6" runat="server" />
<asp:Label ID="LblP7" runat="server" />
<asp:Label ID="LblP8" runat="server" />
<asp:Label ID="LblRespondent" runat="server" />
<asp:Label ID="lblword" runat="server" />
</form></body></html>
