<%@ Page Language="C#" Inherits="Master_Forms_OffAssApplication" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>OffAssApplication</title></head>
<body>
    <form id="form1" runat="server">
        <input type="hidden" id="HdnSelectedYear" runat="server" />
        <input type="hidden" id="HdnSoftId" runat="server" />
    </form>
</body>
</html>
