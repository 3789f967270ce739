<%@ Page Language="C#" Inherits="Master_Forms_EvdeLioetup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>EvdeLioetup</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="btnSaveExit" runat="server" Text="btnSaveExit" />
        <asp:Button ID="btnUpdateIP" runat="server" Text="Update IP" OnClick="btnUpdateIP_Click" />
        <asp:Label ID="lblEmail" runat="server" />
        <asp:Label ID="lblIpUpdate" runat="server" />
        <asp:Label ID="lblPassWd" runat="server" />
        <asp:Label ID="lblPhone" runat="server" />
        <asp:Label ID="lblStatus" runat="server" />
        <asp:Label ID="lblUserId" runat="server" />
        <asp:MultiView ID="mView" runat="server">
            <asp:View ID="vwA" runat="server"></asp:View>
            <asp:View ID="vwB" runat="server"></asp:View>
        </asp:MultiView>
        <asp:TextBox ID="txtDomain" runat="server" />
        <asp:Button ID="btnSaveNow" runat="server" Text="Save" OnClick="btnSaveNow_Click" />
    </form>
</body>
</html>
