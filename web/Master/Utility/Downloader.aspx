<%@ Page Language="C#" Inherits="Master_Utility_Downloader" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Downloader</title></head>
<body>
    <form id="form1" runat="server">

    </form>
</body>
</html>
