<%@ Page Language="C#" Inherits="CompuForms_Forms_XlImport" %>
<html><head runat="server"><title></title></head><body>
<form id="form1" runat="server">
<asp:Button ID="BtnImport" runat="server" OnClick="BtnImport_Click" />
<asp:FileUpload ID="FlUpFile" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Button ID="btnDel" runat="server" OnClick="btnDel_Click" />
<asp:Button ID="btnNew" runat="server" OnClick="btnNew_Click" />
<asp:Button ID="btnSave" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="hdnExcelData" runat="server" />
</form></body></html>
