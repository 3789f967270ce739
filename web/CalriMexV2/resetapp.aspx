<%@ Page Language="C#" Inherits="CalriMexV2_resetapp" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>resetapp</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
