<%@ Page Language="C#" Inherits="ImportMaster" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ImportMaster</title></head>
<body>
    <form id="form1" runat="server">
        <asp:LinkButton ID="LkBtnImportCompuTxMst" runat="server" Text="LkBtnImportCompuTxMst" />
        <asp:LinkButton ID="LnkCTDSImport" runat="server" Text="LnkCTDSImport" />
        <asp:LinkButton ID="LnkCFbtImport" runat="server" Text="LnkCFbtImport" />
        <asp:LinkButton ID="LnkServeImport" runat="server" Text="LnkServeImport" />
        <asp:LinkButton ID="LinkButton1" runat="server" Text="LinkButton1" />
    </form>
</body>
</html>
