<%@ Page Language="C#" Inherits="CalriMex_UserManagement_CreateNewGroup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CalriMex_UserManagement_CreateNewGroup</title></head>
<body>
    <form id="form1" runat="server">
        <asp:RadioButtonList ID="rblGroupType" runat="server" />
        <asp:TextBox ID="txtGroupName" runat="server" />
    </form>
</body>
</html>
