<%@ Page Language="C#" AutoEventWireup="true" Inherits="CompuBill_Default" %>
<html><head runat="server"><title></title>
<script type="text/javascript" src="Bill.js"></script></head><body><form id="form1" runat="server">
<asp:Button ID="BtnAdd" runat="server" Text="Add" OnClick="BtnAdd_Click" />
<asp:Button ID="BtnStandardNarration" runat="server" Text="Standard narrations" OnClick="BtnStandardNarration_Click" />
<asp:Button ID="BtnBELVANEX" runat="server" Text="Password" />
<asp:Button ID="BtnDelete" runat="server" Text="Delete" OnClick="BtnDelete_Click" />
<asp:Button ID="BtnModify" runat="server" Text="Modify" OnClick="BtnModify_Click" />
<asp:Button ID="BtnOk" runat="server" Text="OK" OnClick="BtnOk_Click" />
<asp:Button ID="Btnsetpwdfordeleteparty" runat="server" Text="Set password for deleting parties" />
<asp:Button ID="btnbillformat" runat="server" Text="Bill format" OnClick="btnbillformat_Click" />
<asp:Button ID="btnReceiptformat" runat="server" Text="Receipt format" OnClick="btnReceiptformat_Click" />
<asp:Button ID="btndrcrformat" runat="server" Text="Debit/credit note format" OnClick="btndrcrformat_Click" />
<asp:Button ID="BtnArchive" runat="server" Text="Archive" OnClick="BtnArchive_Click" OnClientClick="return checkentry(document.getElementById('Hddnselect'));" />
<asp:Button ID="Button1" runat="server" Text="Companies in all-company reports" OnClick="Button1_Click" />
<asp:Button ID="btndeletecompany" runat="server" Text="Delete companies" OnClick="btndeletecompany_Click" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
<asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" OnRowDataBound="GridView1_RowDataBound" OnSelectedIndexChanged="GridView1_SelectedIndexChanged" >
<Columns>
<asp:TemplateField HeaderText="Company"><ItemTemplate> <asp:HiddenField ID="HdnCompanyId" runat="server" Value='<%# Eval("company_id") %>' /><%# Eval("Name") %></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:HiddenField ID="Hddnselect" runat="server" />
</form></body></html>
