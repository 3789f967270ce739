<%@ Page Language="C#" Inherits="Master_Forms_RepairDB" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>RepairDB</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button6" runat="server" Text="Button6" />
        <asp:TextBox ID="TextBox1" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
        <asp:Button ID="Button2" runat="server" Text="Button2" OnClick="Button2_Click" />
        <asp:Button ID="Button3" runat="server" Text="Button3" OnClick="Button3_Click" />
        <asp:Button ID="Button4" runat="server" Text="Button4" OnClick="Button4_Click" />
        <asp:Button ID="Button5" runat="server" Text="Button5" OnClick="Button5_Click" />
        <asp:Button ID="Button7" runat="server" Text="Button7" OnClick="Button7_Click" />
        <asp:Button ID="Button8" runat="server" Text="Button8" OnClick="Button8_Click" />
        <asp:Button ID="Button9" runat="server" Text="Button9" OnClick="Button9_Click" />
        <asp:Button ID="Button10" runat="server" Text="Button10" OnClick="Button10_Click" />
        <asp:Button ID="Button11" runat="server" Text="Button11" OnClick="Button11_Click" />
        <asp:Button ID="Button12" runat="server" Text="Button12" OnClick="Button12_Click" />
    </form>
</body>
</html>
