<%@ Page Language="C#" Inherits="CalriMex_ClientUserCreation" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CalriMex_ClientUserCreation</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="LblRes" runat="server" />
        <table id="tblDisplay" runat="server"><tr><td></td></tr></table>
        <table id="tblDtl" runat="server"><tr><td></td></tr></table>
        <asp:TextBox ID="txtBelvanex" runat="server" />
        <asp:TextBox ID="txtDOB" runat="server" />
        <asp:TextBox ID="txtEmail" runat="server" />
        <asp:TextBox ID="txtMobile" runat="server" />
        <asp:TextBox ID="txtPAN" runat="server" />
        <asp:Button ID="btnCreateUser" runat="server" Text="Create user" OnClick="btnCreateUser_Click" />
    </form>
</body>
</html>
