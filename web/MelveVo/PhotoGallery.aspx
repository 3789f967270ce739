<%@ Page Language="C#" Inherits="MelveVo_PhotoGallery" %>
<html><body><form id="form1" runat="server">
<asp:GridView ID="GrdPhDetailed" runat="server" />
<div id="PnlDetailed" runat="server"></div>
<asp:DataList ID="DlstThumbs" runat="server" />
<div id="PnlThumbnail" runat="server"></div>
<div id="PnlView" runat="server"></div>
</form></body></html>
