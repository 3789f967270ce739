<%@ Page Language="C#" Inherits="Master_Forms_BankIFSCVerification" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cog" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>BankIFSCVerification</title></head>
<body>
    <form id="form1" runat="server">
        <cog:co_grid ID="Grd" runat="server" />
        <asp:HyperLink ID="hlnkData" runat="server" />
        <asp:CheckBox ID="chkInclude" runat="server" />
        <asp:Label ID="lblR" runat="server" />
        <asp:TextBox ID="txtCodeNO" runat="server" />
        <asp:Button ID="btnShow" runat="server" Text="Show" OnClick="btnShow_Click" />
        <asp:Button ID="btnValidate" runat="server" Text="Validate" OnClick="btnValidate_Click" />
    </form>
</body>
</html>
