<%@ Page Language="C#" Inherits="Master_Forms_ShowDownloadInformation" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ShowDownloadInformation</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
