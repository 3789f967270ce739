<%@ Page Language="C#" AutoEventWireup="true" Inherits="DepartmentalLetter_FrmDLReportViewer" %>
<html><body><form id="form1" runat="server">
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnEditFormId" runat="server" />
<asp:HiddenField ID="HdnFormId" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSoftId" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Literal ID="LitRep" runat="server" />
</form></body></html>
