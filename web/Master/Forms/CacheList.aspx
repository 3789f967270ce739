<%@ Page Language="C#" Inherits="Master_Forms_CacheList" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CacheList</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button1" runat="server" Text="Button1" />
        <asp:GridView ID="GridView1" runat="server" OnRowDeleting="GridView1_RowDeleting" />
        <asp:GridView ID="GridView2" runat="server" />
        <asp:TextBox ID="TextBox1" runat="server" />
        <asp:Button ID="Button2" runat="server" Text="Button2" OnClick="Button2_Click" />
    </form>
</body>
</html>
