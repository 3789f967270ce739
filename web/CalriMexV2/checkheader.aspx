<%@ Page Language="C#" Inherits="CalriMexV2_checkheader" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>checkheader</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
