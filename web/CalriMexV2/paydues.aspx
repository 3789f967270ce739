<%@ Page Language="C#" Inherits="CalriMexV2_paydues" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>paydues</title></head>
<body>
    <form id="form1" runat="server">
        <asp:HyperLink ID="hlnk" runat="server" Text="hlnk" />
        <asp:Label ID="lblDue" runat="server" />
    </form>
</body>
</html>
