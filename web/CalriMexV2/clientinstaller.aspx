<%@ Page Language="C#" Inherits="CalriMexV2_clientinstaller" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>clientinstaller</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
