<%@ Page Language="C#" Inherits="ChallanRegister_ClearingEntry" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="GrvClear" runat="server" AutoGenerateColumns="False" OnRowDataBound="GrvClear_RowDataBound"><Columns>
<asp:BoundField DataField="DeductorCode" HeaderText="Code" />
<asp:BoundField DataField="DeductorName" HeaderText="Name" />
<asp:BoundField DataField="FormNo" HeaderText="Form" />
<asp:BoundField DataField="Total" HeaderText="Amount" />
<asp:BoundField DataField="DispatchDate" HeaderText="Dispatched" DataFormatString="{0:dd-MMM-yyyy}" />
<asp:TemplateField HeaderText="Challan date"><ItemTemplate>
<asp:Label ID="LblChalDt" runat="server" Text='<%# Eval("ChallanDate", "{0:dd-MMM-yyyy}") %>' />
</ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="BSRCode" HeaderText="BSR code" />
<asp:TemplateField HeaderText="Cleared on"><ItemTemplate>
<asp:TextBox ID="TxtClearDate" runat="server" Text='<%# Eval("ClearingDate", "{0:dd-MMM-yyyy}") %>' />
<asp:HiddenField ID="HfChlnNo" runat="server" Value='<%# Eval("ChallanNo") %>' />
</ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Challan no."><ItemTemplate>
<asp:TextBox ID="TxtChlnNo" runat="server" Text='<%# Eval("ChallanNo") %>' />
<asp:HiddenField ID="HfBsrCode" runat="server" Value='<%# Eval("BSRCode") %>' />
<asp:HiddenField ID="HfBsr" runat="server" Value='<%# Eval("Chid") %>' />
</ItemTemplate></asp:TemplateField>
</Columns></asp:GridView>
<asp:Label ID="LblSwName" runat="server" />
<asp:RadioButtonList ID="RblType" runat="server" OnSelectedIndexChanged="RblType_SelectedIndexChanged"><asp:ListItem Value="0">All dispatched</asp:ListItem><asp:ListItem Value="1">Cleared from the date</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RbtnSoftware" runat="server" OnSelectedIndexChanged="RbtnSoftware_SelectedIndexChanged"><asp:ListItem Value="-1">All</asp:ListItem><asp:ListItem Value="1">Tax</asp:ListItem><asp:ListItem Value="280">ITR</asp:ListItem><asp:ListItem Value="4">FBT</asp:ListItem><asp:ListItem Value="5">Service tax</asp:ListItem><asp:ListItem Value="258">Service 16</asp:ListItem></asp:RadioButtonList>
<asp:RadioButton ID="RdbClea" runat="server" />
<asp:RadioButton ID="RdbDisp" runat="server" />
<asp:TextBox ID="txtBSrCode" runat="server" />
<asp:TextBox ID="txtClearDate" runat="server" OnTextChanged="txtClearDate_TextChanged" />
</form>
</body>
</html>
