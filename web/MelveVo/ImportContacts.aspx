<%@ Page Language="C#" Inherits="MelveVo_ImportContacts" %>
<html><body><script type="text/javascript" src="../RenlarelDMS/ContactMaster.js"></script>
<script type="text/javascript">
// The contacts ticked become family members of the contact, each with the relation typed in its row.
function ImportSelected() {
    var ids = [], relations = [];
    document.querySelectorAll("#tblContacts tr[ContactId]").forEach(function (r) {
        var box = r.querySelector("input[type=checkbox]");
        if (box.checked) { ids.push(r.getAttribute("ContactId")); relations.push(r.querySelector("input[type=text]").value.replace(/,/g, " ")); }
    });
    if (!ids.length) { alert("Please select the contacts."); return false; }
    var answer = GetText("ImportContacts.aspx?ContactId=<%= ContactId %>&ImportContact=" + ids.join(",") + "&sRelation=" + encodeURIComponent(relations.join(",")));
    if (answer.indexOf("Done") == 0) window.close(); else alert(answer);
    return false;
}
</script>
<form id="form1" runat="server">
<asp:DropDownList ID="CboSortBy" runat="server"><asp:ListItem Value="2">Name</asp:ListItem><asp:ListItem Value="3">Mobile</asp:ListItem><asp:ListItem Value="4">City</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="TxtSearch" runat="server" />
<span id="spnFoundResult" runat="server"></span>
<asp:HiddenField ID="HdnRowIndex" runat="server" />
<%-- hand-written: the rows the code colours, each with its relation --%>
<table id="tblContacts">
<asp:Repeater ID="rptContactList" runat="server"><ItemTemplate><tr id="Tr" runat="server" ContactId='<%# Eval("ContactId") %>'><td><input type="checkbox" /></td><td><%# Eval("Sr") %></td><td><%# Eval("FullName") %></td><td><%# Eval("MobileNo") %></td><td><%# Eval("pCity") %></td><td><input type="text" placeholder="Relation" /></td></tr></ItemTemplate></asp:Repeater>
</table>
<input type="button" value="Import" onclick="return ImportSelected();" />
</form></body></html>
