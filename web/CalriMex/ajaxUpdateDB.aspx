<%@ Page Language="C#" Inherits="CalriMex_ajaxUpdateDB" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ajaxUpdateDB</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
