<%@ Page Language="C#" Inherits="Master_Forms_TrpsDetail" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>TrpsDetail</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="LblResult" runat="server" />
        <input type="hidden" id="HdnAssId" runat="server" />
        <asp:SqlDataSource ID="SqlTrp" runat="server" />
        <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" />
        <asp:Button ID="BtnAdd" runat="server" OnClick="BtnAdd_Click" />
        <asp:TextBox ID="txtTRPID" runat="server" />
        <asp:TextBox ID="TxtTRPName" runat="server" />
        <asp:Button ID="BtnExit" runat="server" />
    </form>
</body>
</html>
