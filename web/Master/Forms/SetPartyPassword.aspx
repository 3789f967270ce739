<%@ Page Language="C#" Inherits="Master_Forms_SetPartyPassword" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Set Party Password</title></head>
<body>
    <form id="form1" runat="server">
        <asp:RadioButtonList ID="RadioButtonList1" runat="server" AutoPostBack="true">
            <asp:ListItem Value="0" Selected="True">Hide Password</asp:ListItem>
            <asp:ListItem Value="1">Show Password</asp:ListItem>
        </asp:RadioButtonList>
        <asp:TextBox ID="TextBox1" runat="server" />
        <asp:Label ID="Label1" runat="server" Text="Confirm Password" />
        <asp:TextBox ID="txtConfrim" runat="server" TextMode="Password" />
        <asp:TextBox ID="TextBox2" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="true" />
        <asp:Button ID="BtnOK" runat="server" Text="OK" OnClick="BtnOK_Click" />
        <asp:Button ID="BtnClear" runat="server" Text="Clear Password" OnClick="BtnClear_Click" />
    </form>
</body>
</html>
