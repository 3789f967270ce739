<%@ Page Language="C#" Inherits="Master_BackupRestore_FileBrowser" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FileBrowser</title><script type="text/javascript" src="Browse.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BttnOk" runat="server" Text="OK" />
        <asp:Button ID="Button1" runat="server" Text="Open folder" OnClick="Button1_Click" />
        <asp:DropDownList ID="CboDrive" runat="server" OnSelectedIndexChanged="CboDrive_SelectedIndexChanged" AutoPostBack="true" />
        <asp:ListBox ID="LstFolder" runat="server" />
        <asp:TextBox ID="txtPath" runat="server" />
    </form>
</body>
</html>
