<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_FrmPartyActivateDeAct" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Label ID="LblFeeFirm" runat="server" />
<asp:Label ID="LblFree" runat="server" />
<asp:Label ID="LblOts" runat="server" />
<asp:GridView ID="Repeater1" runat="server" />
<asp:Label ID="lblf1" runat="server" />
<asp:Label ID="lblf2" runat="server" />
<asp:Label ID="lblf3" runat="server" />
</form></body></html>
