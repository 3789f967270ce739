<%@ Page Language="C#" Inherits="ChallanRegister_ChallanDeletion" %>
<html>
<head runat="server"><title></title><script type="text/javascript" src="Js/ChallanEntry.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:Button ID="BtnDelete" runat="server" Text="Delete" OnClick="BtnDelete_Click" />
<asp:CheckBox ID="ChkDeleteAll" runat="server" />
<asp:GridView ID="GrdDelete" runat="server" AutoGenerateColumns="False" ShowFooter="true" OnRowDataBound="GrdDelete_RowDataBound"><Columns>
<asp:BoundField DataField="DeductorCode" HeaderText="Code" />
<asp:BoundField DataField="DeductorName" HeaderText="Name" />
<asp:BoundField DataField="FormNo" HeaderText="Form" />
<asp:BoundField DataField="AssessmentYear" HeaderText="Year" />
<asp:BoundField DataField="ChallanDate" HeaderText="Challan date" DataFormatString="{0:dd-MMM-yyyy}" />
<asp:BoundField DataField="Total" HeaderText="Amount" />
<asp:TemplateField HeaderText="Delete"><ItemTemplate>
<asp:CheckBox ID="ChkDelete" runat="server" />
<asp:HiddenField ID="HdnChid" runat="server" Value='<%# Eval("Chid") %>' />
</ItemTemplate></asp:TemplateField>
</Columns></asp:GridView>
<asp:HiddenField ID="HdnAllDr" runat="server" />
<asp:Label ID="LblDeductorName" runat="server" />
<asp:Label ID="LblSwName" runat="server" />
<asp:RadioButtonList ID="RbtnSoftware" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RbtnSoftware_SelectedIndexChanged"><asp:ListItem Value="220">All</asp:ListItem><asp:ListItem Value="1">Tax</asp:ListItem><asp:ListItem Value="2">TDS</asp:ListItem><asp:ListItem Value="4">FBT</asp:ListItem><asp:ListItem Value="5">Service tax</asp:ListItem><asp:ListItem Value="6">VAT</asp:ListItem><asp:ListItem Value="16">GST</asp:ListItem></asp:RadioButtonList>
<asp:Button ID="BtnAllParties" runat="server" Text="All parties" OnClick="BtnAllParties_Click" />
</form>
</body>
</html>
