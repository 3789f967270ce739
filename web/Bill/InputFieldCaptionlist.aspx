<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_InputFieldCaptionlist" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Button ID="BtnPAdd" runat="server" Text="Add line" OnClick="BtnPAdd_Click" />
<asp:GridView ID="Grid" runat="server" AutoGenerateColumns="False" OnRowDataBound="Grid_RowDataBound">
<Columns>
<asp:BoundField DataField="SNo" HeaderText="S.No." />
<asp:TemplateField HeaderText="Caption"><ItemTemplate>
<asp:TextBox ID="TxtParticular" runat="server" Text='<%# Eval("fldname") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField><ItemTemplate>
<asp:HiddenField ID="HdnFldParticular_Id" runat="server" Value='<%# Eval("input_id") %>' /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:Button ID="BtnExit" runat="server" Text="Save" OnClick="BtnExit_Click" />
<asp:HiddenField ID="HdnNewRowInfo" runat="server" />
<asp:HiddenField ID="HdnRowNumber" runat="server" />
<asp:Label ID="Label1" runat="server" />
</form></body></html>
