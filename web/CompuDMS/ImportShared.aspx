<%@ Page Language="C#" Inherits="CompuDMS_ImportShared" %>
<html><body><script type="text/javascript" src="../RenlarelDMS/ContactMaster.js"></script><form id="form1" runat="server">
<%-- hand-written, as the contact import page's (MelveVo/ImportExportContact.aspx): the groups of the contacts shared that
     the user has not, each with its choice; then the contacts --%>
<table id="tblImportGroup" Visible="false" runat="server"><tr><th colspan="2">Groups of the contacts shared not in the list</th></tr></table>
<table>
<asp:Repeater ID="rptGroupInfo" OnItemDataBound="rptGroupInfo_ItemDataBound" runat="server"><ItemTemplate>
<tr id="Tr" runat="server"><td><img id="imgGroup" runat="server" /></td><td><%# Eval("GroupName") %><asp:HiddenField ID="HdnGroupName" Value='<%# Eval("GroupName") %>' runat="server" /><asp:HiddenField ID="HdnGroupDetail" Value='<%# Eval("GroupDetail") %>' runat="server" /><asp:HiddenField ID="HdnGroupIcon" Value='<%# Eval("GroupIcon") %>' runat="server" /></td></tr>
<tr id="TrOption" runat="server"><td colspan="2"><input type="radio" id="chkImportGroup" checked="true" runat="server" />Add the group <input type="radio" id="chkMergeContact" runat="server" />Put its contacts in <asp:DropDownList ID="CboGroup" runat="server" /> <input type="radio" id="chkImportNormal" runat="server" />Import them without it</td></tr>
</ItemTemplate></asp:Repeater>
</table>
<asp:Button ID="BttnImportGroup" Visible="false" OnClick="BttnImportGroup_Click" runat="server" Text="Continue" />
<table id="tblImportList" Visible="false" runat="server"><tr><th>Sr</th><th>Name</th><th>Mobile</th><th>Groups</th></tr></table>
<table id="tblImport">
<asp:Repeater ID="rptContact" OnItemDataBound="rptContact_ItemDataBound" runat="server"><ItemTemplate><tr id="Tr" runat="server"><td></td><td><%# Eval("FullName") %></td><td><%# Eval("MobileNo1") %></td><td><%# Eval("Groups") %></td></tr></ItemTemplate></asp:Repeater>
</table>
<asp:Button ID="BttnImport" Visible="false" OnClick="BttnImport_Click" runat="server" Text="Import" />
</form></body></html>
