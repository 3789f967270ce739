<%@ Page Language="C#" Inherits="MailManager_FilterSetup" %>
<html>
<head runat="server"><title>Filters</title></head>
<body>
<form id="form1" runat="server">
<iframe id="frmFilter" name="frmFilter" src="Filter/FilterScreen.aspx" style="width:100%;height:600px;border:0"></iframe>
</form>
</body>
</html>
