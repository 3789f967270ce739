<%@ Page Language="C#" Inherits="Master_OfficeAssistance_frmPMAadharLink" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_OfficeAssistance_frmPMAadharLink</title></head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdnC" runat="server" />
    </form>
</body>
</html>
