<%@ Page Language="C#" Inherits="Master_BackupRestore_frmImport" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>frmImport</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BttnImport" runat="server" Text="BttnImport" OnClick="BttnImport_Click" />
        <asp:Button ID="BttnLoadList" runat="server" Text="BttnLoadList" OnClick="BttnLoadList_Click" />
        <asp:CheckBox ID="ChkAll" runat="server" />
        <asp:FileUpload ID="FluRestore" runat="server" />
        <asp:GridView ID="GridView1" runat="server" OnRowDataBound="GridView1_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:CheckBox ID="ChkParty" runat="server" /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
        <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="LblHead" runat="server" />
        <asp:DropDownList ID="cboYear" runat="server" OnSelectedIndexChanged="cboYear_SelectedIndexChanged" AutoPostBack="true" />
        <div id="divDisable" runat="server"></div>
        <asp:GridView ID="grvCMS" runat="server" />
        <asp:Panel ID="pnlCms" runat="server" />
        <div id="yearText" runat="server"></div>
        <asp:Button ID="BttnExit" runat="server" Text="BttnExit" OnClick="BttnExit_Click" />
        <asp:Button ID="btnImportCMS" runat="server" Text="btnImportCMS" OnClick="btnImportCMS_Click" />
    </form>
</body>
</html>
