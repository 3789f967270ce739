<%@ Page Language="C#" Inherits="_OnlyBalDataImport" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>OnlyBalDataImport</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:DropDownList ID="DrpDwnDrivLst" runat="server" OnSelectedIndexChanged="DrpDwnDrivLst_SelectedIndexChanged" AutoPostBack="true" />
        <asp:ListBox ID="lstDirs" runat="server" />
        <asp:Button ID="cmdParent" runat="server" Text="Up" OnClick="cmdParent_Click" />
        <asp:Button ID="cmdBrowse" runat="server" Text="Open" OnClick="cmdBrowse_Click" />
        <asp:Label ID="lblCurrentDir" runat="server" />
        <asp:RadioButtonList ID="RdbListFY" runat="server" />
        <asp:Button ID="BtnOk" runat="server" Text="Import" OnClick="BtnOk_Click" />
    </form>
</body>
</html>
