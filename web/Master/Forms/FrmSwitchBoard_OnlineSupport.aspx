<%@ Page Language="C#" Inherits="Master_Forms_FrmSwitchBoard_OnlineSupport" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_FrmSwitchBoard_OnlineSupport</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
