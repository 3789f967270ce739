<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form3Annexure" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cog" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Button ID="btnExit" runat="server" Text="Exit" />
<cog:co_grid ID="gridsec80c" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
</form></body></html>
