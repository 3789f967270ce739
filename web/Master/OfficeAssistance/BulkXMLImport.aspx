<%@ Page Language="C#" Inherits="Master_OfficeAssistance_BulkXMLImport" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>BulkXMLImport</title></head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
