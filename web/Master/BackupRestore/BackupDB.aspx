<%@ Page Language="C#" Inherits="Master_BackupRestore_BackupDB" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Backup</title></head>
<body>
    <form id="form1" runat="server">
        <div id="dvInfoWin"></div>
    </form>
</body>
</html>
