<%@ Page Language="C#" Inherits="Master_Forms_ImportAddress" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zsc" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ImportAddress</title></head>
<body>
    <form id="form1" runat="server">
        <zsc:UserListControl ID="ULC" runat="server" />
    </form>
</body>
</html>
