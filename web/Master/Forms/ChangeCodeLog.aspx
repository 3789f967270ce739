<%@ Page Language="C#" Inherits="Master_Forms_ChangeCodeLog" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_ChangeCodeLog</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BttnExit" runat="server" Text="Exit" />
        <asp:GridView ID="Grd" runat="server" OnRowDataBound="Grd_RowDataBound" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="ID" HeaderText="Sr." /><asp:BoundField DataField="OldCode" HeaderText="Old Code" />
                <asp:BoundField DataField="NewCode" HeaderText="New Code" /><asp:BoundField DataField="ChangeDateTime" HeaderText="On" />
                <asp:BoundField DataField="Status" HeaderText="Status" /><asp:BoundField DataField="ErrorReason" HeaderText="Error" />
                <asp:HyperLinkField Text="Reason" NavigateUrl="#" />
            </Columns>
        </asp:GridView>
        <asp:Label ID="LblFromTo" runat="server" />
        <asp:Button ID="BttnAsc" runat="server" Text="Oldest first" OnClick="BttnAsc_Click" />
        <asp:Button ID="BttnDesc" runat="server" Text="Newest first" OnClick="BttnDesc_Click" />
    </form>
</body>
</html>
