<%@ Page Language="C#" Inherits="Master_Licence_validateUserUpdate" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>validateUserUpdate</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label1" runat="server" />
        <asp:TextBox ID="TextBox1" runat="server" />
        <asp:TreeView ID="TreeView1" runat="server" />
        <asp:GridView ID="GridView1" runat="server" />
        <asp:GridView ID="GridView2" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:GridView ID="GridView3" runat="server" />
        <asp:GridView ID="GridView4" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Create request" OnClick="Button1_Click" />
        <asp:Button ID="Button2" runat="server" Text="Validate" OnClick="Button2_Click" />
    </form>
</body>
</html>
