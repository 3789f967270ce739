<%@ Page Language="C#" Inherits="MelveVo_Login2Traces" %>
<html><body><form id="form1" runat="server">
<asp:HiddenField ID="hdnQry2Post" runat="server" />
<asp:TextBox ID="txtTracesUserID" runat="server" />
<asp:TextBox ID="txtTracesUserBELVANEX" runat="server" />
<asp:HiddenField ID="hdnBelvanex" runat="server" />
<asp:TextBox ID="txtTanNo" runat="server" />
</form></body></html>
