<%@ Page Language="C#" Inherits="Master_Forms_FrmAddressList" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Addresses</title></head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GrdAddressDetail" runat="server" AutoGenerateColumns="true" OnRowDataBound="GrdAddressDetail_RowDataBound" />
        <asp:HiddenField ID="Hddnselect" runat="server" />
        <asp:Button ID="BtnModify" runat="server" Text="Modify" OnClick="BtnModify_Click" />
    </form>
</body>
</html>
