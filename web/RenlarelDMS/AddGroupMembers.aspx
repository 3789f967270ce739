<%@ Page Language="C#" Inherits="RenlarelDMS_AddGroupMembers" %>
<html><body><form id="form1" runat="server">
<div id="dvSubHead" runat="server"></div>
<asp:HiddenField ID="HdnRowIndex" runat="server" />
<asp:DropDownList ID="CboSortBy" runat="server" />
<asp:TextBox ID="TxtSearch" runat="server" />
<span id="spnFoundResult" runat="server"></span>
<asp:Panel ID="PaneGridHead" runat="server" />
<asp:Repeater ID="rptContactList" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:Panel ID="PaneGrid" runat="server" />
</form></body></html>
