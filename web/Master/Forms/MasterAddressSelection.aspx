<%@ Page Language="C#" Inherits="Master_Forms_MasterAddressSelection" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Address selection</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button1" runat="server" Text="Select" />
        <asp:Button ID="Button2" runat="server" Text="Cancel" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="true" OnRowDataBound="GridView1_RowDataBound" />
        <asp:HiddenField ID="HdnAddNo" runat="server" />
    </form>
</body>
</html>
