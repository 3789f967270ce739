<%@ Page Language="C#" Inherits="MelveVo_frmStanCaption" %>
<html><body><form id="form1" runat="server">
<asp:ImageMap ID="ImageMap1" runat="server" />
</form></body></html>
