<%@ Page Language="C#" Inherits="MelveVo_FrmDmsRegistration" %>
<html><body><form id="form1" runat="server">
<asp:Button ID="BttnRegister" runat="server" Text="Register" />
</form></body></html>
