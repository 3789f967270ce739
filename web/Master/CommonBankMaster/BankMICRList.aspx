<%@ Page Language="C#" Inherits="Master_CommonBankMaster_BankMICRList" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zsc" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>MICR codes</title></head>
<body>
    <form id="form1" runat="server">
        <zsc:UserListControl ID="ULC" runat="server" />
    </form>
</body>
</html>
