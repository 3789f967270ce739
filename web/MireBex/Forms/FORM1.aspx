<%@ Page Language="C#" Inherits="MireBex_Forms_FORM1" %>
<html><head runat="server"><title></title></head><body>
<form id="form1" runat="server">
<asp:Label ID="labelError" runat="server" />
<asp:Button ID="BtnExit" runat="server" />
<asp:HiddenField ID="hdnNew" runat="server" />
</form></body></html>
