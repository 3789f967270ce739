<%@ Page Language="C#" Inherits="CIS.Web.CalriMexV2_Ajax_Ribbon" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CalriMexV2_Ajax_Ribbon</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
