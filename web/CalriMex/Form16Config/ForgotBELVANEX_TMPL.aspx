<%@ Page Language="C#" Inherits="CalriMex_Form16Config_ForgotBELVANEX_TMPL" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CalriMex_Form16Config_ForgotBELVANEX_TMPL</title></head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="txtCorporateID" runat="server" />
        <asp:TextBox ID="txtUserId" runat="server" />
        <asp:Button ID="btnSendRequest" runat="server" Text="Send reset link" OnClick="btnSendRequest_Click" />
    </form>
</body>
</html>
