<%@ Page Language="C#" Inherits="CompuDMS_ShareContact" %>
<html><body><script type="text/javascript" src="../RenlarelDMS/ContactMaster.js"></script><form id="form1" runat="server">
<%-- hand-written: the rows the code colours and the list's script filters (a group's id, a contact's id and groups) --%>
<table id="tblGroups">
<asp:Repeater ID="rptGroups" runat="server"><ItemTemplate><tr id="Tr" runat="server" GroupId='<%# Eval("GroupId") %>'><td><asp:CheckBox ID="ChkSelect" runat="server" /></td><td><asp:Image ID="ImgGroupLogo" runat="server" /><asp:HiddenField ID="HdnGroupId" Value='<%# Eval("GroupId") %>' runat="server" /></td><td><asp:Label ID="LblGroupName" Text='<%# Eval("GroupName") %>' runat="server" /></td></tr></ItemTemplate></asp:Repeater>
</table>
<table id="tblContacts">
<asp:Repeater ID="rptContactList" runat="server"><ItemTemplate><tr id="Tr" runat="server" contactid='<%# Eval("ContactId") %>'><td><input type="checkbox" /></td><td><%# Eval("Sr") %></td><td><%# Eval("FullName") %></td><td><%# Eval("MobileNo1") %></td></tr></ItemTemplate></asp:Repeater>
</table>
<asp:DropDownList ID="CboSortBy" runat="server"><asp:ListItem Value="2">Name</asp:ListItem><asp:ListItem Value="3">Mobile</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="TxtSearch" runat="server" />
<asp:RadioButtonList ID="RdoListType" runat="server"><asp:ListItem Value="1" Selected="True">All contacts</asp:ListItem><asp:ListItem Value="2">Contacts of the groups ticked</asp:ListItem></asp:RadioButtonList>
<asp:Button ID="BttnShare" Text="Share" runat="server" />
</form></body></html>
