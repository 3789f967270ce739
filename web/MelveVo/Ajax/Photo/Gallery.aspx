<%@ Page Language="C#" Inherits="MelveVo_Ajax_Photo_Gallery" %>
<html><body><form id="form1" runat="server">
</form></body></html>
