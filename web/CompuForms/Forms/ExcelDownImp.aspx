<%@ Page Language="C#" Inherits="CompuForms_Forms_ExcelDownImp" %>
<html><head runat="server"><title></title></head><body>
<form id="form1" runat="server">
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="hdnExcelData" runat="server" />
</form></body></html>
