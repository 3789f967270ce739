<%@ Page Language="C#" Inherits="MelveVo_SetDetailInSeesion" %>
<html><body><form id="form1" runat="server">
</form></body></html>
