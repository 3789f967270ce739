<%@ Page Language="C#" Inherits="MelveVo_frmSaveNewDoc" %>
<html><body><form id="form1" runat="server">
</form></body></html>
