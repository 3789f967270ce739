<%@ Page Language="C#" Inherits="Master_BackupRestore_backup_list_cloud" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>backup_list_cloud</title></head>
<body>
    <form id="form1" runat="server">
        <div id="DivActivated" runat="server"></div>
        <asp:Repeater ID="dailyList" runat="server" />
        <div id="docCountSoftware" runat="server"></div>
        <div id="prompt" runat="server"></div>
        <asp:Repeater ID="weeklyList" runat="server" />
    </form>
</body>
</html>
