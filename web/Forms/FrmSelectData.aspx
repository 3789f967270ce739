<%@ Page Language="C#" Inherits="Forms_FrmSelectData" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FrmSelectData</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Literal ID="LtrCodeNo" runat="server" />
        <asp:Label ID="LblHead" runat="server" />
        <asp:GridView ID="Grid" runat="server" OnRowDataBound="Grid_RowDataBound" />
        <asp:HiddenField ID="HiddenField1" runat="server" />
        <asp:Button ID="BtnOk" runat="server" Text="OK" OnClick="BtnOk_Click" />
        <asp:Button ID="BtnCancel" runat="server" Text="Cancel" OnClick="BtnCancel_Click" />
    </form>
</body>
</html>
