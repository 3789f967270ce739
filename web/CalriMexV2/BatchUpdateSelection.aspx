<%@ Page Language="C#" Inherits="CalriMexV2_BatchUpdateSelection" %>
<!DOCTYPE html>
<html>
<head runat="server"><link id="lnkCssTheme" runat="server" rel="stylesheet" /><title>BatchUpdateSelection</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Panel ID="paneExt" runat="server" />
        <asp:TextBox ID="textLUE" runat="server" />
        <asp:Panel ID="LastUpdateError" runat="server" />
        <asp:Panel ID="softList" runat="server" />
        <asp:Panel ID="btnsList" runat="server" />
    </form>
</body>
</html>
