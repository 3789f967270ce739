<%@ Page Language="C#" Inherits="CalriMex_PasswordResetwin" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Password reset</title></head>
<body>
    <form id="form1" runat="server">

    </form>
</body>
</html>
