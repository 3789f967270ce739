<%@ Page Language="C#" Inherits="CalriMexV2_ValidateAdmin" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Validate</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label1" runat="server" />
        <asp:LinkButton ID="lnkUserProfile" runat="server" Text="View profile" />
        <asp:Panel ID="pnlBelvanex" runat="server" />
        <asp:Panel ID="pnlotp" runat="server" />
        <asp:TextBox ID="txtBelvanex" runat="server" />
        <asp:TextBox ID="txtCnfBelvanex" runat="server" />
        <asp:TextBox ID="txtOTP" runat="server" />
        <asp:Button ID="Button4" runat="server" Text="Cancel" OnClick="Button4_Click" />
        <asp:Button ID="Button3" runat="server" Text="Continue" OnClick="Button3_Click" />
        <asp:Button ID="btnChange" runat="server" Text="Change password" OnClick="btnChange_Click" />
        <asp:Button ID="btnChangeNow" runat="server" Text="Send OTP" OnClick="btnChangeNow_Click" />
    </form>
</body>
</html>
