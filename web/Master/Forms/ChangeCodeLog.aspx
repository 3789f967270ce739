<%@ Page Language="C#" Inherits="Master_Forms_ChangeCodeLog" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_ChangeCodeLog</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BttnExit" runat="server" Text="BttnExit" />
        <asp:GridView ID="Grd" runat="server" OnRowDataBound="Grd_RowDataBound" />
        <asp:Label ID="LblFromTo" runat="server" />
        <asp:Button ID="BttnAsc" runat="server" Text="BttnAsc" OnClick="BttnAsc_Click" />
        <asp:Button ID="BttnDesc" runat="server" Text="BttnDesc" OnClick="BttnDesc_Click" />
    </form>
</body>
</html>
