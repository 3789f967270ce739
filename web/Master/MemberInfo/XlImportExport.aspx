<%@ Page Language="C#" Inherits="Master_MemberInfo_XlImportExport" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>XlImportExport</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:Label ID="LblCode" runat="server" />
        <asp:Button ID="btnDel" runat="server" Text="Delete file" OnClick="btnDel_Click" />
        <asp:Button ID="btnEdit" runat="server" Text="Edit" OnClick="btnEdit_Click" />
        <asp:Button ID="btnSave" runat="server" Text="btnSave" />
        <asp:Button ID="BtnInst" runat="server" Text="Help" OnClick="BtnInst_Click" />
        <asp:Button ID="BtnImport" runat="server" Text="BtnImport" OnClick="BtnImport_Click" />
        <asp:FileUpload ID="FlUpFile" runat="server" />
        <asp:HiddenField ID="hdnCheckAX" runat="server" />
        <asp:HiddenField ID="hdnExcelData" runat="server" />
        <asp:Button ID="btnNew" runat="server" Text="New file" OnClick="btnNew_Click" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
        <asp:Button ID="BtnOpenExcelFile" runat="server" Text="Open Excel file" OnClick="BtnOpenExcelFile_Click" />
    </form>
</body>
</html>
