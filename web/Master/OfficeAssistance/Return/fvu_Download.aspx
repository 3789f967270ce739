<%@ Page Language="C#" Inherits="Master_OfficeAssistance_Return_fvu_Download" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>fvu_Download</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblResult" runat="server" />
    </form>
</body>
</html>
