<%@ Page Language="C#" Inherits="Master_FormsPridedor_FrmBlankMultiple" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FrmBlankMultiple</title></head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="HdnRetVal" runat="server" />
    </form>
</body>
</html>
