<%@ Page Language="C#" Inherits="CalriMex_Form16Config_NewUserCreation" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CalriMex_Form16Config_NewUserCreation</title></head>
<body>
    <form id="form1" runat="server">
        <asp:RadioButtonList ID="RblSex" runat="server" />
        <asp:TextBox ID="txtBelvanex" runat="server" />
        <asp:TextBox ID="txtDob" runat="server" />
        <asp:TextBox ID="txtEmail" runat="server" />
        <asp:TextBox ID="txtFLName" runat="server" />
        <asp:TextBox ID="txtFMName" runat="server" />
        <asp:TextBox ID="txtFName" runat="server" />
        <asp:TextBox ID="txtLName" runat="server" />
        <asp:TextBox ID="txtMName" runat="server" />
        <asp:TextBox ID="txtName" runat="server" />
        <asp:TextBox ID="txtPanNo" runat="server" />
        <asp:TextBox ID="txtUserId" runat="server" />
        <asp:Button ID="btnCreate" runat="server" Text="Create user" OnClick="btnCreate_Click" />
    </form>
</body>
</html>
