<%@ Page Language="C#" Inherits="CalriMex_CMSValidate" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CMSValidate</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label1" runat="server" />
        <asp:Panel ID="Panel1" runat="server" />
        <asp:Button ID="btnValidate" runat="server" Text="btnValidate" OnClick="btnValidate_Click" />
        <asp:Label ID="lblDay" runat="server" />
        <asp:Button ID="LinkButton1" runat="server" Text="Skip" OnClick="LinkButton1_Click" />
    </form>
</body>
</html>
