<%@ Page Language="C#" Inherits="MelveVo_frmsharewith" %>
<html><body><form id="form1" runat="server">
</form></body></html>
