<%@ Page Language="C#" Inherits="Master_Forms_frmBuyUpdateScreen" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>frmBuyUpdateScreen</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblHead" runat="server" />
        <asp:HyperLink ID="lnkBuyUpdateLink" runat="server" Text="lnkBuyUpdateLink" />
        <asp:HyperLink ID="lnkBuyUpdateLink1" runat="server" Text="lnkBuyUpdateLink1" />
        <asp:HyperLink ID="lnkOfflineUpdate" runat="server" Text="lnkOfflineUpdate" />
        <asp:Panel ID="pnl" runat="server" />
        <asp:Panel ID="pnlBuy" runat="server" />
        <asp:Panel ID="pnlQuery" runat="server" />
        <asp:Repeater ID="rptDetail" runat="server" />
        <asp:Button ID="lnkOnlineQuery" runat="server" Text="Online query" OnClick="lnkOnlineQuery_Click" />
    </form>
</body>
</html>
