<%@ Page Language="C#" Inherits="CompuDMS_OpenMultiDoc" %>
<html><body><form id="form1" runat="server">
<asp:HiddenField ID="HdnBelvanex" runat="server" />
<asp:HiddenField ID="HdnYr" runat="server" />
<asp:HiddenField ID="HdnCodeno" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="HdnDocId" runat="server" />
<asp:HiddenField ID="hdnSoftID" runat="server" />
<asp:HiddenField ID="hdnQuarter" runat="server" />
<asp:HiddenField ID="hdnFormNo" runat="server" />
<asp:Repeater ID="RptrDocList" OnItemDataBound="RptrDocList_ItemDataBound" OnItemCommand="RptrDocList_ItemCommand" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
</form></body></html>
