<%@ Page Language="C#" Inherits="CompuForms_Forms_ChallanSelect" %>
<html><head runat="server" id="Head1"><title></title></head><body>
<form id="form1" runat="server">
<asp:Button ID="BtnExit" runat="server" Text="Exit" />
<span id="formDescription" runat="server"></span>
<asp:GridView ID="GrdApp" runat="server" />
<asp:Panel ID="PaneGrd" runat="server"></asp:Panel>
<asp:HiddenField ID="HdnSelectedRows" runat="server" />
</form></body></html>
