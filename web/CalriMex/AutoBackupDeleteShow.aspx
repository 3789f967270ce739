<%@ Page Language="C#" Inherits="CalriMex_AutoBackupDeleteShow" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>AutoBackupDeleteShow</title></head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GridView1" runat="server" />
        <asp:Button ID="Button2" runat="server" Text="Button2" OnClick="Button2_Click" />
        <asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
    </form>
</body>
</html>
