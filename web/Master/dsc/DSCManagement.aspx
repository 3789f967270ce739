<%@ Page Language="C#" Inherits="Master_dsc_DSCManagement" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>DSC Management</title></head>
<body>
    <form id="form1" runat="server">
        <a href="PfxExpiryList.aspx">DSC expiry list</a>
    </form>
</body>
</html>
