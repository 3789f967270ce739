<%@ Page Language="C#" Inherits="Master_Forms_FrmBankWindow" %>
<%@ Register Assembly="ZalvoTor" Namespace="CO_Controls.ListControl" TagPrefix="lc" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zsc" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Bank</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button2" runat="server" Text="Button2" OnClick="Button2_Click" />
        <lc:ListControl ID="LstBank" runat="server" />
        <zsc:UserListControl ID="Ulc" runat="server" />
        <asp:Button ID="btnAddNewBank" runat="server" Text="Add new bank" OnClick="btnAddNewBank_Click" />
    </form>
</body>
</html>
