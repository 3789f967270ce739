<%@ Page Language="C#" Inherits="Master_BackupRestore_DefaultBackupRestore" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>DefaultBackupRestore</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
