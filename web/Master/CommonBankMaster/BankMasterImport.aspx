<%@ Page Language="C#" Inherits="Master_CommonBankMaster_BankMasterImport" %>
<%@ Register Assembly="ZalvoTor" Namespace="CO_Controls.ListControl" TagPrefix="lc" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zsc" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>BankMasterImport</title></head>
<body>
    <form id="form1" runat="server">
        <lc:ListControl ID="LstCity" runat="server" />
        <lc:ListControl ID="LstBank" runat="server" />
        <zsc:UserListControl ID="ULC" runat="server" OnCancel="ULC_Cancel" OnOK="ULC_OK" />
        <asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
        <asp:Button ID="BtnShow" runat="server" Text="BtnShow" OnClick="BtnShow_Click" />
    </form>
</body>
</html>
