<%@ Page Language="C#" Inherits="CompuDMS_ImportShared" %>
<html><body><form id="form1" runat="server">
<asp:Repeater ID="rptGroupInfo" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:TextBox ID="tblImportGroup" runat="server" />
<asp:Button ID="BttnImportGroup" runat="server" />
<asp:TextBox ID="tblImportList" runat="server" />
<asp:Button ID="BttnImport" runat="server" />
<asp:Repeater ID="rptContact" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
</form></body></html>
