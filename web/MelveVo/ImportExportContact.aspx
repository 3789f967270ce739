<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/ContactMaster.master" Inherits="MelveVo_ImportExportContact" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<script type="text/javascript">
// The contacts ticked (and shown) are the ones exported.
function ValidateExport() {
    var ids = [];
    document.querySelectorAll("#tblContacts tr[contactid]").forEach(function (r) { if (r.style.display != "none" && r.querySelector("input").checked) ids.push(r.getAttribute("contactid")); });
    if (!ids.length) { alert("Please select the contacts to export."); return false; }
    ById("HdnContactIds_Export").value = ids.join(",");
    return true;
}
</script>
<asp:ScriptManager ID="ScManager" runat="server" />
<asp:RadioButtonList ID="RdoListType" runat="server"><asp:ListItem Value="1" Selected="True">All contacts</asp:ListItem><asp:ListItem Value="2">Contacts of the groups ticked</asp:ListItem></asp:RadioButtonList>
<asp:DropDownList ID="CboSortBy" runat="server"><asp:ListItem Value="2">Name</asp:ListItem><asp:ListItem Value="3">Mobile</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="TxtSearch" runat="server" />
<%-- hand-written: the rows the code colours and the list's script filters (a group's id, a contact's id and groups) --%>
<table id="tblGroups">
<asp:Repeater ID="rptGroups" runat="server"><ItemTemplate><tr id="Tr" runat="server" GroupId='<%# Eval("GroupId") %>'><td><asp:CheckBox ID="ChkSelect" runat="server" /></td><td><asp:Image ID="ImgGroupLogo" runat="server" /><asp:HiddenField ID="HdnGroupId" Value='<%# Eval("GroupId") %>' runat="server" /></td><td><asp:Label ID="LblGroupName" Text='<%# Eval("GroupName") %>' runat="server" /></td></tr></ItemTemplate></asp:Repeater>
</table>
<asp:Panel ID="PaneGroupList" runat="server" />
<table id="tblContacts">
<asp:Repeater ID="rptContactList" runat="server"><ItemTemplate><tr id="Tr" runat="server" contactid='<%# Eval("ContactId") %>'><td><input type="checkbox" /></td><td><%# Eval("Sr") %></td><td><%# Eval("FullName") %></td><td><%# Eval("MobileNo1") %></td></tr></ItemTemplate></asp:Repeater>
</table>
<asp:Panel ID="PaneGrid" runat="server" />
<asp:HiddenField ID="HdnSelGroupIds" runat="server" />
<asp:HiddenField ID="HdnSelContactIds" runat="server" />
<asp:HiddenField ID="HdnContactIds_Export" runat="server" />
<asp:Button ID="BttnExport" Text="Export" OnClick="BttnExport_Click" runat="server" />
<table><tr id="trFileUpload" runat="server"><td>
<asp:RadioButtonList ID="rdoImportOption" runat="server"><asp:ListItem Value="1" Selected="True">Exported contacts (.zip)</asp:ListItem><asp:ListItem Value="2">Excel sheet</asp:ListItem></asp:RadioButtonList>
<asp:FileUpload ID="FUpload" runat="server" />
<asp:Button ID="BttnLoadContactList" Text="Load" OnClick="BttnLoadContactList_Click" runat="server" />
</td></tr></table>
<table id="tblImportList" Visible="false" runat="server"><tr><th>Sr</th><th>Name</th><th>Mobile</th><th>Groups</th></tr></table>
<table id="tblImport">
<asp:Repeater ID="rptContact" runat="server"><ItemTemplate><tr id="Tr" runat="server"><td></td><td><%# Eval("FullName") %></td><td><%# Eval("MobileNo1") %></td><td><%# Eval("Groups") %></td></tr></ItemTemplate></asp:Repeater>
</table>
<table id="tblImportList_Excel" Visible="false" runat="server"><tr><th>Sr</th><th>First name</th><th>Last name</th><th>Mobile</th></tr></table>
<table id="tblImportExcel">
<asp:Repeater ID="rptContact_Excel" runat="server"><ItemTemplate><tr id="Tr" runat="server"><td><%# Eval("Sr") %></td><td><%# Eval("FirstName") %></td><td><%# Eval("LastName") %></td><td><%# Eval("Mobile1") %></td></tr></ItemTemplate></asp:Repeater>
</table>
<table id="tblImportGroup" Visible="false" runat="server"><tr><th colspan="2">Groups of the file not in the list</th></tr></table>
<table>
<asp:Repeater ID="rptGroupInfo" runat="server"><ItemTemplate>
<tr id="Tr" runat="server"><td><img id="imgGroup" runat="server" /></td><td><%# Eval("GroupName") %><asp:HiddenField ID="HdnGroupName" Value='<%# Eval("GroupName") %>' runat="server" /><asp:HiddenField ID="HdnGroupDetail" Value='<%# Eval("GroupDetail") %>' runat="server" /><asp:HiddenField ID="HdnGroupIcon" Value='<%# Eval("GroupIcon") %>' runat="server" /></td></tr>
<tr id="TrOption" runat="server"><td colspan="2"><input type="radio" id="chkImportGroup" checked="true" runat="server" />Add the group <input type="radio" id="chkMergeContact" runat="server" />Put its contacts in <asp:DropDownList ID="CboGroup" runat="server" /> <input type="radio" id="chkImportNormal" runat="server" />Import them without it</td></tr>
</ItemTemplate></asp:Repeater>
</table>
<asp:Button ID="BttnImportGroup" Visible="false" Text="Continue" OnClick="BttnImportGroup_Click" runat="server" />
<asp:Button ID="BttnImport" Visible="false" Text="Import" OnClick="BttnImport_Click" runat="server" />
<asp:Button ID="BttnCancel" Visible="false" Text="Cancel" OnClick="BttnCancel_Click" runat="server" />
</asp:Content>
