<%@ Page Language="C#" Inherits="CompuForms_Forms_FORM61PartB" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cg" %>
<html><head runat="server"><title>FORM NO. 61 Part B</title></head><body>
<form id="form1" runat="server">
<asp:Label ID="labelError" runat="server" />
<cg:co_grid ID="Grd" runat="server" />
<a href="FORM61.aspx?EntryID=<%= entryId %>">Part A</a> <a href="XlImport.aspx?EntryID=<%= entryId %>">Import from a sheet</a>
</form></body></html>
