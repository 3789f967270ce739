<%@ Page Language="C#" Inherits="Master_OfficeAssistance_DemandDepositDetail" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>DemandDepositDetail</title></head>
<body>
    <form id="form1" runat="server">
        <cc1:co_grid ID="Grd" runat="server" />
    </form>
</body>
</html>
