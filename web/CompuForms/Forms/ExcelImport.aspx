<%@ Page Language="C#" Inherits="CompuForms_Forms_ExcelImport" %>
<html><head runat="server"><title></title></head><body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:FileUpload ID="FlUpFile" runat="server" />
<asp:GridView ID="GrdExcelData" runat="server" />
<asp:HiddenField ID="HdnHighEntryImp" runat="server" />
<asp:HiddenField ID="HdnPostedFile" runat="server" />
<asp:Button ID="btnImport" runat="server" Text="Import" OnClick="btnImport_Click" />
<div id="dv0" runat="server"></div>
<span id="spn_err" runat="server"></span>
</form></body></html>
