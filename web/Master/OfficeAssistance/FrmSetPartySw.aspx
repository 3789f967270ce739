<%@ Page Language="C#" Inherits="Master_OfficeAssistance_FrmSetPartySw" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_OfficeAssistance_FrmSetPartySw</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Repeater ID="rptList" runat="server" />
    </form>
</body>
</html>
