<%@ Page Language="C#" Inherits="Master_ImportMasters_ImportOthers_importPartySelection" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Import Parties</title></head>
<body>
    <form id="form1" runat="server">
        Import <asp:Label ID="lblImportType" runat="server" />
        <asp:Label ID="lblTotalNoOfRec" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:TemplateField><ItemTemplate> <asp:CheckBox ID="chk" runat="server" Checked="true" /> <asp:Label ID="lblCode" runat="server" Text='<%# Eval("IdName") %>' /> </ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Code"><ItemTemplate> <asp:TextBox ID="txtCode" runat="server" /> </ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="Name" HeaderText="Name" />
                <asp:BoundField DataField="PAN" HeaderText="PAN" />
                <asp:BoundField DataField="Address" HeaderText="Address" />
            </Columns>
        </asp:GridView>
        <asp:Button ID="btnOK" runat="server" Text="OK" OnClick="btnOK_Click" />
        <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
    </form>
</body>
</html>
