<%@ Page Language="C#" Inherits="MelveVo_SetupDefault" %>
<html><body><form id="form1" runat="server">
</form></body></html>
