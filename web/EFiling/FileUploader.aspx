<%@ Page Language="C#" Inherits="EFiling_FileUploader" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FileUploader</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
