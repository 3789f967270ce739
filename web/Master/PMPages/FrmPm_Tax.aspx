<%@ Page Language="C#" Inherits="Master_PMPages_FrmPm_Tax" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_PMPages_FrmPm_Tax</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
