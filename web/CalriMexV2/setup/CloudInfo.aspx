<%@ Page Language="C#" Inherits="CalriMexV2_setup_CloudInfo" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CloudInfo</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button1" runat="server" Text="Buy cloud backup" />
        <asp:LinkButton ID="lnkSms" runat="server" Text="Buy SMS" />
    </form>
</body>
</html>
