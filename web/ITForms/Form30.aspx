<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form30" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Button ID="btnSaveData" runat="server" Text="Save" OnClick="SaveData" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:TextBox ID="txtAmounted" runat="server" />
<asp:TextBox ID="txtAmtTreated" runat="server" />
<asp:TextBox ID="txtcAssYear" runat="server" />
<asp:TextBox ID="txtPAN" runat="server" />
<asp:TextBox ID="txtRetAmt" runat="server" />
<asp:TextBox ID="txtRetDate" runat="server" />
<asp:TextBox ID="txtsAdd" runat="server" />
<asp:TextBox ID="txtsName" runat="server" />
<asp:TextBox ID="txtTotalIncome" runat="server" />
<asp:TextBox ID="txtTotalTax" runat="server" />
</form></body></html>
