<%@ Page Language="C#" Inherits="Master_OfficeAssistance_xlImport" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>xlImport</title></head>
<body>
    <form id="form1" runat="server">
        <div id="dvError" runat="server"></div>
        <div id="dvErrorGrd" runat="server"></div>
        <div id="dvErrorGrdClose" runat="server"></div>
        <asp:Button ID="btnDel" runat="server" Text="Delete" OnClick="btnDel_Click" />
        <asp:Button ID="btnEdit" runat="server" Text="Edit" OnClick="btnEdit_Click" />
        <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
        <asp:Label ID="LblCode" runat="server" />
        <asp:Button ID="BtnImport" runat="server" Text="Import" OnClick="BtnImport_Click" />
        <asp:FileUpload ID="FlUpFile" runat="server" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
        <asp:Button ID="BtnOpenExcelFile" runat="server" Text="Open Excel file" OnClick="BtnOpenExcelFile_Click" />
        <asp:GridView ID="grdvError" runat="server" />
        <input type="hidden" id="hdnCheckAX" runat="server" />
        <input type="hidden" id="hdnExcelData" runat="server" />
        <asp:Button ID="BtnInst" runat="server" Text="BtnInst" OnClick="BtnInst_Click" />
    </form>
</body>
</html>
