<%@ Page Language="C#" Inherits="TDS_BrowseDirectory" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Browse</title></head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="DrpDwnDrivLst" runat="server" OnSelectedIndexChanged="DrpDwnDrivLst_SelectedIndexChanged" AutoPostBack="true" />
        <asp:Label ID="lblCurrentDir" runat="server" />
        <asp:ListBox ID="lstDirs" runat="server" />
        <asp:Button ID="cmdParent" runat="server" Text="Up" OnClick="cmdParent_Click" />
        <asp:Button ID="cmdBrowse" runat="server" Text="Open" OnClick="cmdBrowse_Click" />
        <asp:Button ID="BtnOk" runat="server" Text="OK" OnClick="BtnOk_Click" />
    </form>
</body>
</html>
