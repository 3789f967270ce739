<%@ Page Language="C#" Inherits="CalriMex_UserManagement_ChangePassword" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CalriMex_UserManagement_ChangePassword</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="btnCancel" runat="server" Text="Cancel" />
        <asp:Label ID="LblResetBelvanexID" runat="server" />
        <asp:TextBox ID="txtCBelvanex" runat="server" />
        <asp:TextBox ID="txtNBelvanex" runat="server" />
        <asp:TextBox ID="txtOBelvanex" runat="server" />
        <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    </form>
</body>
</html>
