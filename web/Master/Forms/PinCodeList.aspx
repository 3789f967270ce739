<%@ Page Language="C#" Inherits="Master_Forms_PinCodeList" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>PIN codes</title></head>
<body>
    <form id="form1" runat="server">

    </form>
</body>
</html>
