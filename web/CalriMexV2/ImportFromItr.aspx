<%@ Page Language="C#" Inherits="CalriMexV2_ImportFromItr" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ImportFromItr</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
