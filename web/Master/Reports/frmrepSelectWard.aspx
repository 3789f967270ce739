<%@ Page Language="C#" Inherits="Master_Reports_frmrepSelectWard" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Select Ward</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        Ward name <asp:TextBox ID="txtwardname" runat="server" />
        Range <asp:TextBox ID="txtrange" runat="server" />
        Ward no. <asp:TextBox ID="txtwardno" runat="server" />
        <asp:Button ID="btnok" runat="server" Text="OK" OnClick="btnok_Click" />
        <asp:Button ID="Btncancel" runat="server" Text="Cancel" />
    </form>
</body>
</html>
