<%@ Page Language="C#" Inherits="_Default8" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Default8</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BtnName" runat="server" Text="Name" OnClick="BtnName_Click" />
        <asp:Button ID="BntAddress" runat="server" Text="New address" OnClick="BntAddress_Click" />
        <asp:Button ID="BtnChangeAddress" runat="server" Text="Change address" OnClick="BtnChangeAddress_Click" />
        <asp:Button ID="BtnBank" runat="server" Text="New bank" OnClick="BtnBank_Click" />
        <asp:Button ID="Button1" runat="server" Text="Change bank" OnClick="Button1_Click" />
    </form>
</body>
</html>
