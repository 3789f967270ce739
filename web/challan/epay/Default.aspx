<%@ Page Language="C#" Inherits="challan_epay_Default" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<div id="DivServerResponse" runat="server"></div>
<asp:Image ID="Image1" runat="server" />
<asp:Button ID="btnVerify_epay" runat="server" Text="Verify e-payment" OnClick="btnVerify_epay_Click" />
<asp:TextBox ID="txtCaptcha" runat="server" />
<asp:Button ID="btnEpayment" runat="server" Text="E-payment" OnClick="btnEpayment_Click" />
</form>
</body>
</html>
