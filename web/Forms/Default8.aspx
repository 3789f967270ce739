<%@ Page Language="C#" Inherits="_Default8" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Default8</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BtnName" runat="server" Text="BtnName" OnClick="BtnName_Click" />
        <asp:Button ID="BntAddress" runat="server" Text="BntAddress" OnClick="BntAddress_Click" />
        <asp:Button ID="BtnChangeAddress" runat="server" Text="BtnChangeAddress" OnClick="BtnChangeAddress_Click" />
        <asp:Button ID="BtnBank" runat="server" Text="BtnBank" OnClick="BtnBank_Click" />
        <asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
    </form>
</body>
</html>
