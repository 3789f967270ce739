<%@ Page Language="C#" Inherits="Forms_FrmSoftware" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Forms_FrmSoftware</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Literal ID="LtrHead" runat="server" />
    </form>
</body>
</html>
