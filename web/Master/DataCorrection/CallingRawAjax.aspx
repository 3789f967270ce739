<%@ Page Language="C#" Inherits="Master_DataCorrection_CallingRawAjax" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CallingRawAjax</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
