<%@ Page Language="C#" Inherits="Master_ImportMasters_FrmSrvUserDefServices" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FrmSrvUserDefServices</title></head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound" />
        <asp:HiddenField ID="HdnRowNo" runat="server" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" />
        <asp:Button ID="BtnExit" runat="server" Text="BtnExit" OnClick="BtnExit_Click" />
    </form>
</body>
</html>
