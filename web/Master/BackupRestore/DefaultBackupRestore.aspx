<%@ Page Language="C#" Inherits="Master_BackupRestore_DefaultBackupRestore" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>DefaultBackupRestore</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Image ID="Image1" runat="server" />
        <table><tr><td id="TD1" runat="server"></td></tr></table>
        <asp:Literal ID="Lt" runat="server" />
    </form>
</body>
</html>
