<%@ Page Language="C#" Inherits="Master_OfficeAssistance_FrmClientSelect" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_OfficeAssistance_FrmClientSelect</title>
<script type="text/javascript" src="../script/ClientSelect.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="ButtonDeSelect" runat="server" Text="Deselect All" />
        <asp:Button ID="ButtonSelect" runat="server" Text="Select All" />
        <asp:CheckBox ID="CheckBox1" runat="server" Text="All" />
        <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" AutoGenerateColumns="false">
            <Columns>
                <asp:TemplateField><ItemTemplate> <asp:CheckBox ID="ChkSel" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="CodeNo" /><asp:BoundField DataField="Name" /><asp:BoundField DataField="Pan" />
            </Columns>
        </asp:GridView>
        <asp:Label ID="LabelCode" runat="server" />
        <asp:Label ID="LabelLast" runat="server" />
        <asp:Label ID="LabelName" runat="server" />
        <asp:Label ID="LblHead" runat="server" />
        <asp:RadioButtonList ID="RadioButtonList1" runat="server" />
        <asp:TextBox ID="TextBox1" runat="server" />
        <asp:Button ID="ButtonCancel" runat="server" Text="Cancel" OnClick="ButtonCancel_Click" />
        <asp:Button ID="ButtonOK" runat="server" Text="OK" OnClick="ButtonOK_Click" />
    </form>
</body>
</html>
