<%@ Page Language="C#" Inherits="CalriMexV2_FrmRegistration" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Registration</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Panel ID="pnlNew" runat="server" Visible="false">Register the software with its serial from the dealer.</asp:Panel>
        <asp:Panel ID="pnlCodeChange" runat="server" Visible="false">The software is registered; register again after a change of machine.</asp:Panel>
        <asp:Panel ID="pnlCoserver" runat="server" Visible="false">Register on the server.</asp:Panel>
        <asp:HyperLink ID="lnkBuyUpdateLink" runat="server" Text="Buy / Update" />
    </form>
</body>
</html>
