<%@ Page Language="C#" Inherits="CalriMexV2_ValidateOneTimePassword" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>One Time Password</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Image ID="imgQr" runat="server" Visible="false" />
        <asp:TextBox ID="txtPassword" runat="server" />
        <asp:Button ID="btnValidate" runat="server" Text="Validate" OnClick="btnValidate_Click" />
        <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
        <asp:Label ID="lblStatus" runat="server" />
    </form>
</body>
</html>
