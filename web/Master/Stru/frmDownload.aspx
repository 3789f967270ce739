<%@ Page Language="C#" Inherits="Master_Stru_frmDownload" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>frmDownload</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
