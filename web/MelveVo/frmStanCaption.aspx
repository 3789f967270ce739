<%@ Page Language="C#" Inherits="MelveVo_frmStanCaption" %>
<html><body><form id="form1" runat="server">
<asp:ImageMap ID="ImageMap1" OnClick="ImageMap1_Click" runat="server" />
</form></body></html>
