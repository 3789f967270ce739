<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_FrmGroupReceipt" %>
<html><head runat="server"><title></title><script type="text/javascript" src="Bill.js"></script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:GridView ID="GridOutstandingBill" runat="server" AutoGenerateColumns="False" OnRowDataBound="Grid_RowDataBound">
<Columns>
<asp:BoundField DataField="SNo" HeaderText="S.No." />
<asp:TemplateField HeaderText="Code"><ItemTemplate>
<asp:Label ID="LtrCodeNo" runat="server" Text='<%# Eval("CodeNo") %>' />
<asp:HiddenField ID="HdnCodeNo" runat="server" Value='<%# Eval("CodeNo") %>' /></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="PartyName" HeaderText="Party" />
<asp:BoundField DataField="Amt" HeaderText="Due" />
<asp:BoundField DataField="BillCount" HeaderText="Bills" />
<asp:TemplateField><ItemTemplate><asp:Button ID="BtnGrpReceipt" runat="server" Text="Receipt" /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:Label ID="LblHead" runat="server" />
<asp:TextBox ID="TxtGrpNo" runat="server" />
<asp:TextBox ID="TxtTotal_Amount" runat="server" />
<asp:Button ID="BtnfillData" runat="server" Text="Show" OnClick="BtnfillData_Click" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
</form></body></html>
