<%@ Page Language="C#" Inherits="Master_ImportMasters_SoftwareImport" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>SoftwareImport</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:LinkButton ID="LinkButton2" runat="server" Text="Import from MySQL" />
        <asp:Panel ID="pgDv1" runat="server" />
        <asp:Panel ID="pgDv2" runat="server" />
        <asp:Button ID="BtnCancel" runat="server" Text="Cancel" />
        <asp:TextBox ID="txtPassword" runat="server" />
        <asp:TextBox ID="txtUserName" runat="server" />
        <asp:Button ID="BtnOk" runat="server" Text="Import" OnClick="BtnOk_Click" />
    </form>
</body>
</html>
