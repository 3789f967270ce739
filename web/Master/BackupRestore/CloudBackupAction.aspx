<%@ Page Language="C#" Inherits="Master_BackupRestore_CloudBackupAction" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CloudBackupAction</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
