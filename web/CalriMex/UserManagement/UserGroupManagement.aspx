<%@ Page Language="C#" Inherits="CalriMex_UserManagement_UserGroupManagement" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>User Management</title>
    <script type="text/javascript" src="UserManagement.js"></script>
</head>
<body>
    <script type="text/javascript">
        // a row of the groups' (1) or users' (0) list opens its page in the frame
        function setGridValue(row, id, type) {
            document.getElementById('iFrameMain').src = (type == 1 ? 'EditGroup.aspx?GroupId=' : 'EditUserGroup.aspx?userId=') + id + '&Loguserid=<%= sLogedUserId %>';
        }
    </script>
    <form id="form1" runat="server">
        <asp:Button ID="BtnActiveClientUser" runat="server" Text="Client users" />
        <asp:Button ID="btnAllowedIP" runat="server" Text="Allowed IPs" />
        <asp:Button ID="btnChangeBELVANEX" runat="server" Text="Change password" OnClick="btnChangeBELVANEX_Click" />
        <asp:Button ID="btnCreateGroup" runat="server" Text="Create Group" OnClick="btnCreateGroup_Click" />
        <asp:Button ID="btnCreateUser" runat="server" Text="Create User" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" />
        <asp:Button ID="BtnLoginSystem" runat="server" Text="BtnLoginSystem" OnClick="BtnLoginSystem_Click" />
        <asp:Button ID="btnSetup" runat="server" Text="OTP setup" />
        <asp:Button ID="btnViewPermission" runat="server" Text="btnViewPermission" />
        <asp:CheckBox ID="ChkDeactiv" runat="server" Text="ChkDeactiv" />
        <asp:CheckBox ID="ChkRequested" runat="server" Text="ChkRequested" />
        <asp:DropDownList ID="ddlUserType" runat="server" />
        <asp:GridView ID="grvGroups" runat="server" OnRowDataBound="grvGroups_RowDataBound" />
        <asp:GridView ID="grvUsers" runat="server" OnRowDataBound="grvUsers_RowDataBound" />
        <iframe id="iFrameMain" runat="server"></iframe>
        <asp:Label ID="LblLogin" runat="server" />
        <asp:Label ID="lblStatus" runat="server" />
        <table><tr id="trrq" runat="server"><td></td></tr></table>
    </form>
</body>
</html>
