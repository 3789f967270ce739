<%@ Page Language="C#" Inherits="Master_Forms_SelectAddress" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Select address</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BtnCancel" runat="server" Text="Cancel" />
        <asp:Button ID="BtnOK" runat="server" Text="Select" />
        <asp:Button ID="Button1" runat="server" Text="Blank address" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="true" OnRowDataBound="GridView1_RowDataBound" />
        <asp:HiddenField ID="HdType" runat="server" />
        <asp:HiddenField ID="HdnAddNo" runat="server" />
        <asp:HiddenField ID="HdnCodeNo" runat="server" />
    </form>
</body>
</html>
