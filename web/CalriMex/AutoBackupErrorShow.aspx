<%@ Page Language="C#" Inherits="CalriMex_AutoBackupErrorShow" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>AutoBackupErrorShow</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button1" runat="server" Text="Continue" OnClick="Button1_Click" />
        <asp:TextBox ID="TextBox1" runat="server" />
    </form>
</body>
</html>
