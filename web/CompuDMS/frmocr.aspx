<%@ Page Language="C#" Inherits="CompuDMS_frmocr" %>
<html><body><form id="form1" runat="server">
<asp:FileUpload ID="FileUpload1" runat="server" />
<div id="divocr" runat="server"></div>
</form></body></html>
