<%@ Page Language="C#" Inherits="Master_Licence_openpage" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Licence_openpage</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
