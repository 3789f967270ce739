<%@ Page Language="C#" Inherits="CompuDMS_ImportShared" %>
<html><body><form id="form1" runat="server">
<asp:Repeater ID="rptGroupInfo" OnItemDataBound="rptGroupInfo_ItemDataBound" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:TextBox ID="tblImportGroup" runat="server" />
<asp:Button ID="BttnImportGroup" OnClick="BttnImportGroup_Click" runat="server" Text="Import group" />
<asp:TextBox ID="tblImportList" runat="server" />
<asp:Button ID="BttnImport" runat="server" Text="Import" />
<asp:Repeater ID="rptContact" OnItemDataBound="rptContact_ItemDataBound" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
</form></body></html>
