<%@ Page Language="C#" Inherits="CalriMexV2_AutoInstallLicence" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Licence</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblHead" runat="server" />
    </form>
</body>
</html>
