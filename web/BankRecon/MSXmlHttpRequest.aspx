<%@ Page Language="C#" AutoEventWireup="true" Inherits="BankReconWeb.BankRecon.MSXmlHttpRequest" %>
<html>
<body>
<form id="form1" runat="server">
</form>
</body>
</html>
