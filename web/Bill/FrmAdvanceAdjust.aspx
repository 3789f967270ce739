<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_FrmAdvanceAdjust" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:HiddenField ID="HdnCodeNo" runat="server" />
<asp:HiddenField ID="Hdntotal" runat="server" />
<asp:HiddenField ID="Hdnpopupclose" runat="server" />
<asp:Literal ID="LblHead" runat="server" />
<asp:Literal ID="Literal6" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="LblCodeNo" runat="server" />
<asp:GridView ID="GridAdvanceAdjust" runat="server" OnRowDataBound="GridAdvanceAdjust_RowDataBound" />
<asp:Panel ID="PnlGrid" runat="server" />
<asp:Panel ID="PnlParticulars" runat="server" />
<asp:TextBox ID="TxtTotal_Amount" runat="server" />
<asp:TextBox ID="TxtTDS_Amount" runat="server" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
</form></body></html>
