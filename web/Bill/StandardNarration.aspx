<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_StandardNarration" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Button ID="BtnPAdd" runat="server" Text="Add line" OnClick="BtnPAdd_Click" />
<asp:GridView ID="Grid" runat="server" AutoGenerateColumns="False" OnRowDataBound="Grid_RowDataBound">
<Columns>
<asp:BoundField DataField="SNo" HeaderText="S.No." />
<asp:TemplateField HeaderText="Particulars"><ItemTemplate>
<asp:TextBox ID="TxtParticular" runat="server" Text='<%# Eval("Particular") %>' />
<asp:HiddenField ID="HdnFldParticular_Id" runat="server" /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Service code"><ItemTemplate>
<asp:TextBox ID="Txtservicecode" runat="server" Text='<%# Eval("servicecode") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Year"><ItemTemplate>
<asp:DropDownList ID="DDLstAssYear" runat="server"><asp:ListItem></asp:ListItem><asp:ListItem>2026-2027</asp:ListItem><asp:ListItem>2025-2026</asp:ListItem><asp:ListItem>2024-2025</asp:ListItem><asp:ListItem>2023-2024</asp:ListItem><asp:ListItem>2022-2023</asp:ListItem><asp:ListItem>2021-2022</asp:ListItem><asp:ListItem>2020-2021</asp:ListItem><asp:ListItem>2019-2020</asp:ListItem><asp:ListItem>2018-2019</asp:ListItem><asp:ListItem>2017-2018</asp:ListItem><asp:ListItem>2016-2017</asp:ListItem><asp:ListItem>2015-2016</asp:ListItem><asp:ListItem>2014-2015</asp:ListItem><asp:ListItem>2013-2014</asp:ListItem></asp:DropDownList></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Regular work"><ItemTemplate>
<asp:CheckBox ID="chkregwork" runat="server" Checked='<%# Convert.ToString(Eval("is_regwork")) == "1" %>' /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:Button ID="BtnExit" runat="server" Text="Save" OnClick="BtnExit_Click" />
<asp:HiddenField ID="HdnNewRowInfo" runat="server" />
<asp:HiddenField ID="HdnRowNumber" runat="server" />
<asp:GridView ID="LstScode" runat="server" />
</form></body></html>
