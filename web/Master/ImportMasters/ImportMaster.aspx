<%@ Page Language="C#" Inherits="ImportMaster" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ImportMaster</title></head>
<body>
    <form id="form1" runat="server">
        <asp:LinkButton ID="LkBtnImportCompuTxMst" runat="server" Text="Tax masters" PostBackUrl="~/Master/ImportMasters/BrowseDirectory.aspx" />
        <asp:LinkButton ID="LnkCTDSImport" runat="server" Text="TDS masters" PostBackUrl="~/Master/ImportMasters/BrowseDirectory.aspx" />
        <asp:LinkButton ID="LnkCFbtImport" runat="server" Text="FBT masters" PostBackUrl="~/Master/ImportMasters/BrowseDirectory.aspx" />
        <asp:LinkButton ID="LnkServeImport" runat="server" Text="Service tax masters" PostBackUrl="~/Master/ImportMasters/BrowseDirectory.aspx" />
        <asp:LinkButton ID="LinkButton1" runat="server" Text="Billing masters" PostBackUrl="~/Master/ImportMasters/BrowseDirectory.aspx" />
    </form>
</body>
</html>
