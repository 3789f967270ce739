<%@ Page Language="C#" Inherits="Master_OfficeAssistance_ErrorPage2" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ErrorPage2</title></head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GridView1" runat="server" />
        <asp:Button ID="BtnImport" runat="server" Text="Import challans" />
    </form>
</body>
</html>
