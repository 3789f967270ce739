<%@ Page Language="C#" Inherits="CalriMexV2_clientinstaller" %>
<!DOCTYPE html>
<html>
<head runat="server"><link id="lnkCssTheme" runat="server" rel="stylesheet" /><title>clientinstaller</title></head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdnType" runat="server" />
    </form>
</body>
</html>
