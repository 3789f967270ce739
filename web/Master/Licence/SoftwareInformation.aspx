<%@ Page Language="C#" Inherits="Master_Licence_SoftwareInformation" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Software information</title></head>
<body>
    <form id="form1" runat="server">

    </form>
</body>
</html>
