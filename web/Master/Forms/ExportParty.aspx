<%@ Page Language="C#" Inherits="Master_Forms_ExportParty" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ExportParty</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
