<%@ Page Language="C#" Inherits="Master_OfficeAssistance_Update_SELVOTEC_Status" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Update_SELVOTEC_Status</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
