<%@ Page Language="C#" Inherits="CompuForms_Forms_XlImport" %>
<html><head runat="server"><title>FORM NO. 61 Part B: import from a sheet</title>
<script type="text/javascript">
// The page's client functions its code-behind names: the confirmations of Delete and New (over a working file), the
// check of the file picked, and the import's message, after which the Part B page opens.
function Show() { return confirm('Delete the working file?'); }
function Show1() { return confirm('The working file will be replaced by a new one. Continue?'); }
function CheckFlUpload(file) {
    if (file.value != '') return true;
    alert('Choose the file to import.');
    return false;
}
function ShowMessage(url) { alert('Import Succesfully Completed.'); location.href = url; }
</script>
</head><body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
Party <asp:Label ID="LblCode" runat="server" />
<asp:Button ID="btnNew" runat="server" Text="New" OnClick="btnNew_Click" />
<asp:Button ID="BtnOpenExcelFile" runat="server" Text="Open" OnClick="BtnOpenExcelFile_Click" />
<asp:Button ID="btnDel" runat="server" Text="Delete" OnClick="btnDel_Click" />
<asp:Button ID="btnSave" runat="server" Text="Save" />
Import <asp:FileUpload ID="FlUpFile" runat="server" />
<asp:Button ID="BtnImport" runat="server" Text="Import" OnClick="BtnImport_Click" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="hdnExcelData" runat="server" />
</form></body></html>
