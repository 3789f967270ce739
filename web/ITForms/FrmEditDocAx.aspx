<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_FrmEditDocAx" %>
<html><body><form id="form1" runat="server">
<asp:Button ID="ButtonExit" runat="server" Text="Exit" OnClick="ButtonExit_Click" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnFormatName" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSoft" runat="server" />
<asp:HiddenField ID="HdnSoftId" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
</form></body></html>
