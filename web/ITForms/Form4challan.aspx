<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form4challan" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cog" %>
<html><body><form id="form1" runat="server">
<cog:co_grid ID="gridsec80c" runat="server" />
</form></body></html>
