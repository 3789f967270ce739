<%@ Page Language="C#" Inherits="MelveVo_Ajax_DMS_Misc" %>
<html><body><form id="form1" runat="server">
</form></body></html>
