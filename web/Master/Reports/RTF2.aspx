<%@ Page Language="C#" Inherits="Master_Reports_RTF2" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Report</title></head>
<body>
<script type="text/javascript" src="../script/CheckAX.js"></script>
    <form id="form1" runat="server">
        <asp:HiddenField ID="HdnValue" runat="server" />
        <asp:Literal ID="LtrJs" runat="server" />
    </form>
</body>
</html>
