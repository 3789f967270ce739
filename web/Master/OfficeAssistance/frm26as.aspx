<%@ Page Language="C#" Inherits="Master_OfficeAssistance_frm26as" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>frm26as</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="LblPCode" runat="server" />
        <asp:Button ID="btnview" runat="server" Text="View" OnClick="btnview_Click" />
    </form>
</body>
</html>
