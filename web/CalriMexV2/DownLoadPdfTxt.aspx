<%@ Page Language="C#" Inherits="CalriMexV2_DownLoadPdfTxt" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>DownLoadPdfTxt</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
