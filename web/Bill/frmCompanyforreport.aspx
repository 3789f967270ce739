<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_frmCompanyforreport" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False">
<Columns>
<asp:TemplateField HeaderText="Company"><ItemTemplate><asp:HiddenField ID="HiddenField1" runat="server" Value='<%# Eval("company_id") %>' /><%# Eval("Name") %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="ShortCompany_Name" HeaderText="Short name" />
<asp:BoundField DataField="City" HeaderText="City" />
<asp:BoundField DataField="Accounting_Year" HeaderText="Accounting year" />
<asp:TemplateField HeaderText="In all-company reports"><ItemTemplate> <asp:CheckBox ID="ChkReport" runat="server" Checked='<%# Convert.ToInt32(Eval("IsReport")) == 1 %>' /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:Button ID="BtnExit" runat="server" Text="Save and exit" OnClick="BtnExit_Click" />
</form></body></html>
