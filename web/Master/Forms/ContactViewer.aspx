<%@ Page Language="C#" Inherits="Master_Forms_ContactViewer" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_ContactViewer</title></head>
<body>
    <form id="form1" runat="server">
        <asp:DetailsView ID="frmDt" runat="server" />
        <asp:Label ID="LblCodeNo" runat="server" />
    </form>
</body>
</html>
