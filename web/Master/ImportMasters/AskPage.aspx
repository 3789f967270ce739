<%@ Page Language="C#" Inherits="Master_ImportMasters_AskPage" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>AskPage</title></head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hdnRType" runat="server" />
        <asp:Panel ID="Panel1" runat="server" />
        <asp:Panel ID="Panel2" runat="server" />
        <asp:Label ID="LblPageHead" runat="server" />
        <asp:DropDownList ID="DdlStatus" runat="server" />
    </form>
</body>
</html>
