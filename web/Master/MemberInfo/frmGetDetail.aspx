<%@ Page Language="C#" Inherits="Master_MemberInfo_frmGetDetail" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>frmGetDetail</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
