<%@ Page Language="C#" Inherits="Forms_Default2" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Forms_Default2</title></head>
<body>
    <form id="_form1" runat="server">
        <asp:TextBox ID="_TextBox1" runat="server" />
        <asp:Button ID="_Button1" runat="server" Text="_Button1" />
        <asp:Button ID="_Button2" runat="server" Text="_Button2" />
        <asp:ListBox ID="_ListBox1" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Select party" OnClick="Button1_Click" />
        <asp:Button ID="Button2" runat="server" Text="Check registration" OnClick="Button2_Click" />
    </form>
</body>
</html>
