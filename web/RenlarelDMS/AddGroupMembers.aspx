<%@ Page Language="C#" Inherits="RenlarelDMS_AddGroupMembers" %>
<html><body><script type="text/javascript" src="ContactMaster.js"></script>
<script type="text/javascript">
// A contact's row (or box) clicked: it joins the group, or leaves it when unticked (AddContact.aspx?AttachGroup).
function AttribGrid(groupId, row) {
    if (event.currentTarget != row) return; // the box's own call: the row's follows
    var box = row.querySelector("input[type=checkbox]");
    if (event.target != box) box.checked = !box.checked;
    var answer = GetText("AddContact.aspx?AttachGroup=1&AttachContactId=" + row.getAttribute("ContactId") + "&AttachGroupId=" + groupId + (box.checked ? "&Attach=1" : ""));
    if (answer.indexOf("ErrAjx#") == 0) alert(answer.substring(7));
}
</script>
<form id="form1" runat="server">
<div id="dvSubHead" runat="server"></div>
<asp:HiddenField ID="HdnRowIndex" runat="server" />
<asp:DropDownList ID="CboSortBy" runat="server"><asp:ListItem Value="1">Name</asp:ListItem><asp:ListItem Value="2">Mobile</asp:ListItem><asp:ListItem Value="3">City</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="TxtSearch" runat="server" />
<span id="spnFoundResult" runat="server"></span>
<asp:Panel ID="PaneGridHead" runat="server" />
<%-- hand-written: the rows the code colours (cell 4 the birth date) --%>
<table id="tblContacts">
<asp:Repeater ID="rptContactList" runat="server"><ItemTemplate><tr id="Tr" runat="server" ContactId='<%# Eval("ContactId") %>'><td><%# Eval("Sr") %></td><td><%# Eval("FullName") %></td><td><%# Eval("MobileNo") %></td><td><%# Eval("pCity") %></td><td><%# Eval("BirthDate") %></td><td><asp:CheckBox ID="ChkSelect" runat="server" /></td></tr></ItemTemplate></asp:Repeater>
</table>
<asp:Panel ID="PaneGrid" runat="server" />
</form></body></html>
