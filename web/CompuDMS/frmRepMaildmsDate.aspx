<%@ Page Language="C#" Inherits="CompuDMS_frmRepMaildmsDate" %>
<html><body><form id="form1" runat="server">
<asp:Label ID="LblHeading" runat="server" />
<asp:Repeater ID="rptList" OnItemDataBound="rptList_ItemDataBound" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:TextBox ID="TxtDatefrom" runat="server" />
<asp:TextBox ID="TxtDateto" runat="server" />
</form></body></html>
