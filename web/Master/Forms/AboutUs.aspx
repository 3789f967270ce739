<%@ Page Language="C#" Inherits="Master_Forms_AboutUs" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_AboutUs</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Image ID="Image1" runat="server" />
        <asp:Label ID="LblVersion" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Button1" />
    </form>
</body>
</html>
