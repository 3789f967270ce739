<%@ Page Language="C#" Inherits="Master_ImportMasters_PartySelection" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>PartySelection</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
