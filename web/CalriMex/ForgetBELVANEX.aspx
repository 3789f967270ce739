<%@ Page Language="C#" Inherits="CalriMex_ForgetBELVANEX" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Forgot password</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:Panel ID="pnlOTP" runat="server" />
        <asp:Panel ID="pnluser" runat="server" />
        <asp:TextBox ID="txtOTP" runat="server" />
        <asp:TextBox ID="txtUserId" runat="server" />
        <asp:Button ID="btnSendRequest" runat="server" Text="Send OTP" OnClick="btnSendRequest_Click" />
        <asp:Button ID="btnOTPValidate" runat="server" Text="Validate OTP" OnClick="btnOTPValidate_Click" />
    </form>
</body>
</html>
