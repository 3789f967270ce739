<%@ Page Language="C#" Inherits="CompuForms_Forms_Import15CBXml" %>
<html><head runat="server"><title>FORM NO. 15CB: import its XML</title></head><body>
<form id="form1" runat="server">
<asp:FileUpload ID="file" runat="server" />
<input type="button" id="import_button" runat="server" value="Import" onserverclick="import_click" />
<span id="status" runat="server"></span>
</form></body></html>
