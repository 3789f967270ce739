<%@ Page Language="C#" Inherits="Master_Forms_AddressList" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Addresses</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button3" runat="server" Text="Button3" OnClick="Button3_Click" />
        <asp:Button ID="Button5" runat="server" Text="Button5" OnClick="Button5_Click" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="true" OnRowDataBound="GridView1_RowDataBound" />
        <asp:HiddenField ID="HiddenField1" runat="server" />
    </form>
</body>
</html>
