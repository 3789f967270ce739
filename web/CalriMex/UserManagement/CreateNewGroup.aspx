<%@ Page Language="C#" Inherits="CalriMex_UserManagement_CreateNewGroup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CalriMex_UserManagement_CreateNewGroup</title>
    <script type="text/javascript" src="UserManagement.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:RadioButtonList ID="rblGroupType" runat="server" />
        <asp:TextBox ID="txtGroupName" runat="server" />
        <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    </form>
</body>
</html>
