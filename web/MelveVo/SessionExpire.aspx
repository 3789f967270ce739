<%@ Page Language="C#" Inherits="MelveVo_SessionExpire" %>
<html><body><form id="form1" runat="server">
</form></body></html>
