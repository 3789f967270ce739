<%@ Page Language="C#" Inherits="CompuForms_Forms_Import15CBXml" %>
<html><head runat="server"><title></title></head><body>
<form id="form1" runat="server">
<asp:FileUpload ID="file" runat="server" />
<input type="button" id="import_button" runat="server" />
<span id="status" runat="server"></span>
</form></body></html>
