<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_FrmGroupReceipt" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:GridView ID="GridOutstandingBill" runat="server" />
<asp:Label ID="LblHead" runat="server" />
<asp:TextBox ID="TxtGrpNo" runat="server" />
<asp:TextBox ID="TxtTotal_Amount" runat="server" />
<asp:Button ID="BtnfillData" runat="server" Text="Show party" OnClick="BtnfillData_Click" />
</form></body></html>
