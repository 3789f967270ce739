<%@ Page Language="C#" AutoEventWireup="true" Inherits="BankReconWeb.BankRecon.Default" %>
<html>
<body>
<form id="form1" runat="server">
<asp:Label ID="labelCode" runat="server" />
<asp:Label ID="labelName" runat="server" />
</form>
</body>
</html>
