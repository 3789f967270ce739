<%@ Page Language="C#" Inherits="Master_dsc_PFXUploader_frmProcessPFX" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>frmProcessPFX</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblHead" runat="server" />
        <asp:Button ID="btnShow" runat="server" Text="Show" />
    </form>
</body>
</html>
