<%@ Page Language="C#" Inherits="CalriMex_UserManagement_ImageResource" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CalriMex_UserManagement_ImageResource</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
