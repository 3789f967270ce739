<%@ Page Language="C#" Inherits="CalriMexV2_SwInfo" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>SwInfo</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
