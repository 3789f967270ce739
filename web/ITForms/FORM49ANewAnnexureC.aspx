<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_FORM49ANewAnnexureC" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:RadioButtonList ID="rdoTitle" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="Sig_pan" runat="server" />
<asp:TextBox ID="txtaccno" runat="server" />
<asp:TextBox ID="txtfathername" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtsig_mobile" runat="server" />
<asp:TextBox ID="txtsig_tele" runat="server" />
<asp:TextBox ID="txtsigaddress" runat="server" />
<asp:TextBox ID="txtsigdate" runat="server" />
<asp:TextBox ID="txtsigdesignation" runat="server" />
<asp:TextBox ID="txtsigfullname" runat="server" />
<asp:TextBox ID="txtsigplace" runat="server" />
</form></body></html>
