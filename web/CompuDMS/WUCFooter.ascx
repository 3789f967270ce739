<%@ Control Language="C#" Inherits="CompuDMS_WUCFooter" %>
<asp:LinkButton ID="lnkbulletin" runat="server" />
<asp:Button ID="Button1" OnClick="Button1_Click" runat="server" />
<asp:Literal ID="LtrTicker" runat="server" />
