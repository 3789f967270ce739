<%@ Page Language="C#" Inherits="Master_Forms_RepairDB" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>RepairDB</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button6" runat="server" Text="Browse" />
        <asp:TextBox ID="TextBox1" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Trim party codes" OnClick="Button1_Click" />
        <asp:Button ID="Button2" runat="server" Text="Clear names' change dates" OnClick="Button2_Click" />
        <asp:Button ID="Button3" runat="server" Text="Import banks from master" OnClick="Button3_Click" />
        <asp:Button ID="Button4" runat="server" Text="Undelete banks" OnClick="Button4_Click" />
        <asp:Button ID="Button5" runat="server" Text="Set individual status by PAN" OnClick="Button5_Click" />
        <asp:Button ID="Button7" runat="server" Text="Show Serve parties" OnClick="Button7_Click" />
        <asp:Button ID="Button8" runat="server" Text="Blank Serve form numbers" OnClick="Button8_Click" />
        <asp:Button ID="Button9" runat="server" Text="Trim addresses" OnClick="Button9_Click" />
        <asp:Button ID="Button10" runat="server" Text="Button10" OnClick="Button10_Click" />
        <asp:Button ID="Button11" runat="server" Text="Clear old bank IDs" OnClick="Button11_Click" />
        <asp:Button ID="Button12" runat="server" Text="Reset association IDs" OnClick="Button12_Click" />
    </form>
</body>
</html>
