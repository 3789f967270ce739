<%@ Page Language="C#" Inherits="CompuDMS_ShareContact" %>
<html><body><form id="form1" runat="server">
<asp:Repeater ID="rptGroups" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:Repeater ID="rptContactList" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:DropDownList ID="CboSortBy" runat="server" />
<asp:TextBox ID="TxtSearch" runat="server" />
<asp:RadioButtonList ID="RdoListType" runat="server" />
<asp:Button ID="BttnShare" runat="server" />
</form></body></html>
