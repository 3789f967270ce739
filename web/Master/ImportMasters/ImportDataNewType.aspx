<%@ Page Language="C#" Inherits="Master_ImportMasters_ImportDataNewType" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ImportDataNewType</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
