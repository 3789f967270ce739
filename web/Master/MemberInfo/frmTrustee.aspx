<%@ Page Language="C#" Inherits="Master_MemberInfo_frmTrustee" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Trustees</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BttnDel" runat="server" Text="BttnDel" OnClick="BttnDel_Click" />
        <asp:GridView ID="GrdTrustee" runat="server" AutoGenerateColumns="true" OnRowDataBound="GrdTrustee_RowDataBound" />
        <asp:HiddenField ID="HdnRowNumber" runat="server" />
        <asp:Label ID="LblAssYear" runat="server" />
        <asp:Label ID="LblClientCode" runat="server" />
        <asp:Label ID="LblHeading" runat="server" />
        <asp:Button ID="btnExport" runat="server" Text="btnExport" />
        <asp:Button ID="BttnExit" runat="server" Text="BttnExit" OnClick="BttnExit_Click" />
        <asp:Button ID="BttnAdd" runat="server" Text="BttnAdd" OnClick="BttnAdd_Click" />
        <asp:Button ID="btnImport" runat="server" Text="btnImport" OnClick="btnImport_Click" />
    </form>
</body>
</html>
