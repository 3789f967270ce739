<%@ Page Language="C#" Inherits="MelveVo_Default" %>
<html><body><form id="form1" runat="server">
<div id="CommFunctions" runat="server"></div>
</form></body></html>
