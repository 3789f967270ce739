<%@ Control Language="C#" Inherits="CompuDMS_WUCFooter" %>
<asp:LinkButton ID="lnkbulletin" runat="server" Text="Bulletin" />
<asp:Button ID="Button1" OnClick="Button1_Click" runat="server" Text="Refresh" />
<asp:Literal ID="LtrTicker" runat="server" />
