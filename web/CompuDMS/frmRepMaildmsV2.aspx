<%@ Page Language="C#" Inherits="CompuDMS_frmRepMaildmsV2" %>
<html><body><form id="form1" runat="server">
<asp:Label ID="LblHeading" runat="server" />
</form></body></html>
