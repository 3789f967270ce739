<%@ Page Language="C#" Inherits="CalriMex_ResetBelvanex" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Reset</title></head>
<body>
    <form id="form1" runat="server">

    </form>
</body>
</html>
