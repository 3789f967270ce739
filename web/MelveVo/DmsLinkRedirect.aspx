<%@ Page Language="C#" Inherits="MelveVo_PrePageLoad" %>
<html><body><form id="form1" runat="server">
</form></body></html>
