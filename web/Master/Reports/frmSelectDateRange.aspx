<%@ Page Language="C#" Inherits="Master_Reports_frmSelectDateRange" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>frmSelectDateRange</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Btncancel" runat="server" Text="Cancel" OnClick="Btncancel_Click" />
        <asp:Button ID="btnok" runat="server" Text="Print" OnClick="btnok_Click" />
        <asp:TextBox ID="txtdatefrom" runat="server" />
        <asp:TextBox ID="txtdateto" runat="server" />
        <asp:HiddenField ID="QryStr" runat="server" />
    </form>
</body>
</html>
