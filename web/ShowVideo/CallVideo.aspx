<%@ Page Language="C#" Inherits="ShowVideo_CallVideo" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ShowVideo_CallVideo</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Literal ID="ltHtml" runat="server" />
    </form>
</body>
</html>
