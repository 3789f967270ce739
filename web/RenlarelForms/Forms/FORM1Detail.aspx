<%@ Page Language="C#" Inherits="RenlarelForms_Forms_FORM1Detail" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cg" %>
<html><head runat="server"><title></title></head><body>
<form id="form1" runat="server">
<cg:co_grid ID="Grd" runat="server" />
<div id="dvMain" runat="server"></div>
</form></body></html>
