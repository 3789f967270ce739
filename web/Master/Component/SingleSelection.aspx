<%@ Page Language="C#" Inherits="Master_Component_SingleSelection" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Component_SingleSelection</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
