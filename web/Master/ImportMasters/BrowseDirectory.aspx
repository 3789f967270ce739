<%@ Page Language="C#" Inherits="BrowseDirectory" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Browse</title></head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="DrpDwnDrivLst" runat="server" OnSelectedIndexChanged="DrpDwnDrivLst_SelectedIndexChanged" AutoPostBack="true" />
        <asp:Label ID="Label3" runat="server" />
        <asp:Label ID="lblCurrentDir" runat="server" />
        <asp:ListBox ID="lstDirs" runat="server" />
        <asp:Button ID="cmdParent" runat="server" Text="Parent" OnClick="cmdParent_Click" />
        <asp:Button ID="cmdBrowse" runat="server" Text="Browse" OnClick="cmdBrowse_Click" />
        <asp:RadioButtonList ID="RdbListFY" runat="server">
            <asp:ListItem Value="2007-2008">2007-08</asp:ListItem>
            <asp:ListItem Value="2008-2009">2008-09</asp:ListItem>
            <asp:ListItem Value="2009-2010">2009-10</asp:ListItem>
            <asp:ListItem Value="2010-2011">2010-11</asp:ListItem>
        </asp:RadioButtonList>
        <asp:Button ID="BtnOk" runat="server" Text="OK" OnClick="BtnOk_Click" />
    </form>
</body>
</html>
