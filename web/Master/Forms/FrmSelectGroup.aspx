<%@ Page Language="C#" Inherits="Master_Forms_FrmSelectGroup" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zs" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_FrmSelectGroup</title></head>
<body>
    <form id="form1" runat="server">
        <zs:UserListControl ID="Ulc" runat="server" OnOK="Ulc_OK" OnCancel="Ulc_Cancel" />
    </form>
</body>
</html>
