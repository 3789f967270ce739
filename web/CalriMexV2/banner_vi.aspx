<%@ Page Language="C#" Inherits="CalriMexV2_banner_vi" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>banner_vi</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
