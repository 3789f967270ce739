<%@ Page Language="C#" Inherits="CompuDMS_DeleteContacts" %>
<html><body><form id="form1" runat="server">
<asp:DropDownList ID="CboSortBy" runat="server" />
<asp:TextBox ID="TxtSearch" runat="server" />
<span id="spnFoundResult" runat="server"></span>
<asp:HiddenField ID="HdnRowIndex" runat="server" />
<asp:Repeater ID="rptContactList" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
</form></body></html>
