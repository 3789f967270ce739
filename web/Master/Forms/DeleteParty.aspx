<%@ Page Language="C#" Inherits="Master_Forms_DeleteParty" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Delete Party</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label1" runat="server" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="CodeNo" HeaderText="Code" />
                <asp:BoundField DataField="Name" HeaderText="Name" />
                <asp:BoundField DataField="PAN" HeaderText="PAN" />
                <asp:TemplateField HeaderText="Remarks"><ItemTemplate> <asp:TextBox ID="TxtRemark" runat="server" /></ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:Button ID="BtnOK" runat="server" Text="Delete" OnClick="BtnOK_Click1" />
    </form>
</body>
</html>
