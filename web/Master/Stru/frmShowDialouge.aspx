<%@ Page Language="C#" Inherits="Master_Stru_frmShowDialouge" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>frmShowDialouge</title></head>
<body>
    <form id="form1" runat="server">
        <iframe id="IFrm" runat="server"></iframe>
    </form>
</body>
</html>
