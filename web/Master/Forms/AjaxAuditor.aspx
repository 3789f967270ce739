<%@ Page Language="C#" Inherits="Master_Forms_AjaxAuditor" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Auditor</title></head>
<body>
    <form id="form1" runat="server">

    </form>
</body>
</html>
