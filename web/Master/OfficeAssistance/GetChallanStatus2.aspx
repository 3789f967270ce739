<%@ Page Language="C#" Inherits="GetChallanStatus2" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>GetChallanStatus2</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
