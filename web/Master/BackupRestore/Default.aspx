<%@ Page Language="C#" Inherits="Master_BackupRestore_Default" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_BackupRestore_Default</title></head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="cboYear" runat="server" OnSelectedIndexChanged="cboYear_SelectedIndexChanged" AutoPostBack="true" />
        <asp:Label ID="LblHead" runat="server" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false">
            <Columns><asp:BoundField DataField="CodeNo" HeaderText="Code" /><asp:BoundField DataField="Name" HeaderText="Name" />
            <asp:BoundField DataField="Father Name" HeaderText="Father Name" /><asp:BoundField DataField="PAN" HeaderText="PAN" /></Columns>
        </asp:GridView>
        <asp:Panel ID="Panel1" runat="server" />
        <asp:CheckBox ID="ChkCMSEntry" runat="server" Text="ChkCMSEntry" />
        <asp:Label ID="LblCms" runat="server" />
        <asp:TextBox ID="TxtDescription" runat="server" />
        <asp:Button ID="BttnExport" runat="server" Text="Backup" OnClick="BttnExport_Click" />
        <asp:Button ID="BttnExit" runat="server" Text="Exit" OnClick="BttnExit_Click" />
    </form>
</body>
</html>
