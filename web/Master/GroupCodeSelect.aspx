<%@ Page Language="C#" Inherits="Master_GroupCodeSelect" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_GroupCodeSelect</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="ButtonDeSelect" runat="server" Text="Deselect all" />
        <asp:Button ID="ButtonSelect" runat="server" Text="Select all" />
        <asp:CheckBox ID="CheckBox1" runat="server" Text="CheckBox1" />
        <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" AutoGenerateColumns="false">
            <Columns>
                <asp:TemplateField><ItemTemplate> <asp:CheckBox ID="ChkSel" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="CodeNo" /><asp:BoundField DataField="Name" /><asp:BoundField DataField="Pan" />
            </Columns>
        </asp:GridView>
        <asp:Label ID="LabelLast" runat="server" />
        <asp:Label ID="LabelName" runat="server" />
        <asp:Label ID="LblHead" runat="server" />
        <asp:RadioButtonList ID="RadioButtonList1" runat="server" OnSelectedIndexChanged="RadioButtonList1_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Value="0" Text="Code" /><asp:ListItem Value="1" Text="Name" /></asp:RadioButtonList>
        <asp:TextBox ID="TextBox1" runat="server" />
        <asp:Button ID="ButtonCancel" runat="server" Text="ButtonCancel" OnClick="ButtonCancel_Click" />
        <asp:Button ID="ButtonOK" runat="server" Text="OK" OnClick="ButtonOK_Click" />
    </form>
</body>
</html>
