<%@ Page Language="C#" Inherits="Master_Reports_frmGroupSelect" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zs" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Select Group</title></head>
<body>
    <form id="form1" runat="server">
        <zs:UserListControl ID="Ulc" runat="server" OnOK="BtnOk_Click" OnCancel="BtnCan_Click" />
    </form>
</body>
</html>
