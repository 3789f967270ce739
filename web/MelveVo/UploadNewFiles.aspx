<%@ Page Language="C#" Inherits="MelveVo_UploadNewFiles" %>
<html><body><form id="form1" runat="server">
</form></body></html>
