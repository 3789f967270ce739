<%@ Page Language="C#" Inherits="Master_Forms_CheckPanTanValidation" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CheckPanTanValidation</title></head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="txtPanNo" runat="server" />
        <asp:Button ID="btnpan" runat="server" Text="Check PAN" />
        <asp:Label ID="lblPanStatus" runat="server" />
        <asp:Button ID="btntan" runat="server" Text="Check TAN" />
        <asp:TextBox ID="txtTanNO" runat="server" />
        <asp:Label ID="lblTanStatus" runat="server" />
    </form>
</body>
</html>
