<%@ Page Language="C#" Inherits="RenlarelDMS_LoginServe" %>
<html><head id="Head1" runat="server"></head><body><form id="form1" runat="server">
<asp:TextBox ID="txtUserId" runat="server" />
<asp:TextBox ID="txtPassword" runat="server" />
<asp:HiddenField ID="HdnBelvanex" runat="server" />
<asp:HiddenField ID="HdnCodeno" runat="server" />
<asp:HiddenField ID="HdnChrome" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Login" />
<asp:Panel ID="pnlDwn" runat="server" />
</form></body></html>
