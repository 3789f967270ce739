<%@ Page Language="C#" AutoEventWireup="true" Inherits="ClientLetters_FrmEditDocAx" %>
<html><body><form id="form1" runat="server">
<asp:Button ID="ButtonExit" runat="server" OnClick="ButtonExit_Click" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnCatId" runat="server" />
<asp:HiddenField ID="HdnEditFormId" runat="server" />
<asp:HiddenField ID="HdnFormId" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSoftId" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="LblErr" runat="server" />
<asp:Label ID="Lblcap" runat="server" />
<asp:TextBox ID="TxtLetterName" runat="server" />
<div id="divMain" runat="server"></div>
</form></body></html>
