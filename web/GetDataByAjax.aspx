<%@ Page Language="C#" Inherits="GetDataByAjax" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
</form>
</body>
</html>
