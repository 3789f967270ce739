<%@ Page Language="C#" Inherits="Master_dsc_adddscfilters" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Adddscfilters</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblMailId" runat="server" />
        <cc1:co_grid ID="Co_grid1" runat="server" />
    </form>
</body>
</html>
