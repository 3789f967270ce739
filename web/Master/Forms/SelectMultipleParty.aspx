<%@ Page Language="C#" Inherits="Master_Forms_NewFolder1_SelectMultipleParty" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Select Parties</title></head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdnData" runat="server" />
        <asp:HiddenField ID="hdnType" runat="server" />
        <asp:HiddenField ID="HdnGroupCode" runat="server" Value="All" />
        <asp:Button ID="BtnGroupCode" runat="server" Text="Group" />
        <asp:Button ID="btnOk" runat="server" Text="OK" OnClick="btnOk_Click" />
        <asp:Button ID="btnExit" runat="server" Text="Exit" />
    </form>
</body>
</html>
