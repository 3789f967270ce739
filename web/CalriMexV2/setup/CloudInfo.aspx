<%@ Page Language="C#" Inherits="CalriMexV2_setup_CloudInfo" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CloudInfo</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button1" runat="server" Text="Button1" />
        <asp:LinkButton ID="lnkSms" runat="server" Text="lnkSms" />
    </form>
</body>
</html>
