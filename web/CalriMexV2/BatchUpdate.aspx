<%@ Page Language="C#" Inherits="CalriMexV2_BatchUpdate" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>BatchUpdate</title></head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdnType" runat="server" />
        <asp:Label ID="lblHead" runat="server" />
    </form>
</body>
</html>
