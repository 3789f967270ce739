<%@ Page Language="C#" Inherits="Master_Forms_FilingViewer" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_FilingViewer</title></head>
<body>
    <form id="form1" runat="server">
        <cc1:co_grid ID="Co_grid1" runat="server" />
        <asp:Label ID="lblCodeNo" runat="server" />
    </form>
</body>
</html>
