<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_FrmSaveByAjax" %>
<html><body><form id="form1" runat="server">
</form></body></html>
