<%@ Page Language="C#" Inherits="Master_OfficeAssistance_ReturnPage" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ReturnPage</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblResult" runat="server" />
    </form>
</body>
</html>
