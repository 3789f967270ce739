<%@ Page Language="C#" Inherits="CalriMexV2_BatchUpdateSelection" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>BatchUpdateSelection</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
