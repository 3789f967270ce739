<%@ Page Language="C#" Inherits="MelveVo_frmShowDocExl" %>
<html><body><form id="form1" runat="server">
<div id="divMain" runat="server"></div>
</form></body></html>
