<%@ Page Language="C#" Inherits="Master_CommonBankMaster_FileProgress" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FileProgress</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Button1" />
        <asp:HiddenField ID="hdn" runat="server" />
    </form>
</body>
</html>
