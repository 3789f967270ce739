<%@ Page Language="C#" Inherits="Epay_ChallanR_Default2" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
</form>
</body>
</html>
