<%@ Page Language="C#" Inherits="CalriMexV2_clientajax" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CalriMexV2_clientajax</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
