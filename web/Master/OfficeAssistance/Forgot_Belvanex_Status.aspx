<%@ Page Language="C#" Inherits="Master_OfficeAssistance_Forgot_Belvanex_Status" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Password status</title></head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GridView1" runat="server" />
        <asp:Button ID="BtnImport" runat="server" Text="Reset" />
    </form>
</body>
</html>
