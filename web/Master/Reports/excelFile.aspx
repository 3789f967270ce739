<%@ Page Language="C#" Inherits="Master_Reports_excelFile" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Excel</title></head>
<body><form id="form1" runat="server"></form></body>
</html>
