<%@ Page Language="C#" Inherits="RenlarelDMS_OpenMultiDocSoftWise" %>
<html><body><form id="form1" runat="server">
<asp:Repeater ID="RptrDocList" OnItemDataBound="RptrDocList_ItemDataBound" OnItemCommand="RptrDocList_ItemCommand" runat="server">
<HeaderTemplate><table id="TblDocList"></HeaderTemplate>
<ItemTemplate>
<tr id="TrDoc" runat="server"><td><%# Eval("FileNm") %></td><td><%# Eval("EntryDate", "{0:dd/MM/yyyy}") %></td>
<td><asp:Button ID="btnDelink" runat="server" Text="Delink" CommandArgument='<%# Eval("RowId") %>' /></td></tr>
</ItemTemplate>
<FooterTemplate></table></FooterTemplate>
</asp:Repeater>
<asp:Image ID="ImgSpliner" runat="server" />
<asp:HiddenField ID="HdnYr" runat="server" />
<asp:HiddenField ID="HdnCodeno" runat="server" />
<asp:HiddenField ID="HdnBranchId" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="HdnDocId" runat="server" />
<asp:HiddenField ID="Hdnpwd" runat="server" />
<asp:LinkButton ID="LinkButton1" OnClick="LinkButton1_Click" runat="server" Text="Refresh" />
</form></body></html>
