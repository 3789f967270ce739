<%@ Page Language="C#" Inherits="CompuDMS_frmRepMaildmsSelect" %>
<html><body><form id="form1" runat="server">
<asp:Label ID="LblHeading" runat="server" />
<div id="chall" runat="server"></div>
<span id="spntotsel" runat="server"></span>
<span id="spntotunsel" runat="server"></span>
<asp:RadioButtonList ID="RdoLst1" runat="server" />
<asp:RadioButtonList ID="RdoLst2" runat="server" />
<asp:RadioButtonList ID="RdoLst3" runat="server" />
<span id="spntotal" runat="server"></span>
<asp:Repeater ID="rptList" OnItemDataBound="rptList_ItemDataBound" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
</form></body></html>
