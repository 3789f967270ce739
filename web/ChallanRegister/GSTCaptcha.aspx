<%@ Page Language="C#" Inherits="ChallanRegister_GSTCaptcha" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Image ID="img_gstcaptcha" runat="server" />
<asp:TextBox ID="txt_gstcaptcha" runat="server" />
<asp:Button ID="btn_continue" runat="server" Text="Continue" OnClick="btn_continue_Click" />
</form>
</body>
</html>
