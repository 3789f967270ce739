<%@ Page Language="C#" Inherits="Master_OfficeAssistance_ClientLabelList" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_OfficeAssistance_ClientLabelList</title></head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="Repeater1" runat="server" />
        <asp:GridView ID="Repeater2" runat="server" />
    </form>
</body>
</html>
