<%@ Page Language="C#" Inherits="CalriMex_UserManagement_InfoUser" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CalriMex_UserManagement_InfoUser</title>
    <script type="text/javascript" src="UserManagement.js"></script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="btnCreateGroup" runat="server" Text="Create Group" />
        <asp:Button ID="btnCreateUser" runat="server" Text="Create User" />
        <asp:Button ID="BtnLoginSystem" runat="server" Text="BtnLoginSystem" OnClick="BtnLoginSystem_Click" />
        <asp:Image ID="imgParty" runat="server" />
        <asp:Image ID="imgUser" runat="server" />
        <asp:Label ID="LblCorporationID" runat="server" />
        <asp:Label ID="lblLevel" runat="server" />
        <asp:Label ID="LblLogin" runat="server" />
        <asp:Label ID="LblPartyAllowed" runat="server" />
        <asp:Label ID="lblPartyExist" runat="server" />
        <asp:Label ID="lblUser" runat="server" />
        <asp:Label ID="LblUserAllowed" runat="server" />
        <asp:Label ID="lblUserExist" runat="server" />
        <table id="TABLE1" runat="server"><tr><td></td></tr></table>
        <table id="TABLE2" runat="server"><tr><td></td></tr></table>
        <table id="tblParty" runat="server"><tr><td></td></tr></table>
        <table id="tblUserL" runat="server"><tr><td></td></tr></table>
        <table><tr><td id="TD1" runat="server"></td></tr></table>
        <table><tr><td id="TD2" runat="server"></td></tr></table>
        <asp:TreeView ID="tvUserList" runat="server" />
        <asp:Button ID="btnChangeBelvanex" runat="server" Text="Change password" OnClick="btnChangeBelvanex_Click" />
    </form>
</body>
</html>
