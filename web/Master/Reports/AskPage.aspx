<%@ Page Language="C#" Inherits="Master_Reports_AskPage" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>AskPage</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:Label ID="LblHead" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:TextBox ID="TextBox1" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:TextBox ID="TextBox2" runat="server" />
        <asp:Label ID="LblMsg" runat="server" />
        <asp:DropDownList ID="DdlOrder" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="OK" OnClick="Button1_Click" />
    </form>
</body>
</html>
