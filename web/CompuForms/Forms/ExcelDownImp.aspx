<%@ Page Language="C#" Inherits="CompuForms_Forms_ExcelDownImp" %>
<html><head runat="server"><title></title></head><body>
<form id="form1" runat="server">
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="hdnExcelData" runat="server" />
<asp:LinkButton ID="LBtnDownloadExcel" runat="server" Text="Download Excel" OnClick="LBtnDownloadExcel_Click" />
<asp:LinkButton ID="LBtnImportExcel" runat="server" Text="Import Excel" OnClick="LBtnImportExcel_Click" />
<asp:LinkButton ID="LBtnexit" runat="server" Text="Exit" OnClick="LBtnexit_Click" />
</form></body></html>
