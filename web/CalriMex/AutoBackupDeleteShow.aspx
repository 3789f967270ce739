<%@ Page Language="C#" Inherits="CalriMex_AutoBackupDeleteShow" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>AutoBackupDeleteShow</title></head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="FilePath" HeaderText="File" />
                <asp:TemplateField HeaderText="Delete"><ItemTemplate><asp:CheckBox ID="chkDelete" runat="server" /></ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:Button ID="Button2" runat="server" Text="Skip" OnClick="Button2_Click" />
        <asp:Button ID="Button1" runat="server" Text="Delete selected backups" OnClick="Button1_Click" />
    </form>
</body>
</html>
