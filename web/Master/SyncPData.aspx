<%@ Page Language="C#" Inherits="Master_SyncPData" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>SyncPData</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
