<%@ Page Language="C#" Inherits="CalriMexV2_SwInfo" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>SwInfo</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lblSwInstalled" runat="server" />
        <asp:GridView ID="GvSwInfo" runat="server" />
        <asp:LinkButton ID="LinkButton1" runat="server" Text="LinkButton1" />
        <asp:LinkButton ID="lnkInstallAuthKey" runat="server" Text="lnkInstallAuthKey" />
        <asp:LinkButton ID="lnkInstallLicKey" runat="server" Text="lnkInstallLicKey" />
    </form>
</body>
</html>
