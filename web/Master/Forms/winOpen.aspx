<%@ Page Language="C#" Inherits="Master_Forms_winOpen" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_winOpen</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BtnProceed" runat="server" Text="BtnProceed" />
    </form>
</body>
</html>
