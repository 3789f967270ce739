<%@ Page Language="C#" Inherits="EFiling_FrmUploadFile" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FrmUploadFile</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Panel ID="pnlUpload" runat="server" />
        <asp:TextBox ID="txtPass1" runat="server" />
        <asp:TextBox ID="txtPass2" runat="server" />
        <asp:TextBox ID="txtPass3" runat="server" />
        <asp:TextBox ID="txtPass4" runat="server" />
        <asp:TextBox ID="txtPass5" runat="server" />
        <asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Save and upload" />
        <asp:Button ID="Button2" runat="server" OnClick="Button2_Click" Text="Save and exit" />
    </form>
</body>
</html>
