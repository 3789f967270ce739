<%@ Page Language="C#" Inherits="Master_Forms_ContactListSelection" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zs" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_ContactListSelection</title></head>
<body>
    <form id="form1" runat="server">
        <zs:UserListControl ID="ulcList" runat="server" />
    </form>
</body>
</html>
