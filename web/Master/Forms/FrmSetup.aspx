<%@ Page Language="C#" Inherits="Master_Forms_FrmSetup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FrmSetup</title></head>
<body>
    <form id="form1" runat="server">
        <asp:LinkButton ID="LinkButton13" runat="server" Text="LinkButton13" />
        <asp:LinkButton ID="LinkButton2" runat="server" Text="LinkButton2" />
        <asp:LinkButton ID="LinkButton4" runat="server" Text="LinkButton4" />
        <asp:LinkButton ID="LinkButton5" runat="server" Text="LinkButton5" />
        <asp:LinkButton ID="LnkUsManage" runat="server" Text="LnkUsManage" />
        <asp:LinkButton ID="lnkCmsDBUpdate" runat="server" Text="Update profile" />
    </form>
</body>
</html>
