<%@ Control Language="C#" Inherits="MelveVo_WUCDocMaster" %>
<asp:DropDownList ID="ddlyr" runat="server" />
<div id="YrType" runat="server"></div>
<table><tr><td id="tdCName" runat="server"></td></tr></table>
<asp:HiddenField ID="hdnFromSoft" runat="server" />
<asp:HiddenField ID="hdnExitPath" runat="server" />
<asp:HiddenField ID="HdnLicYr" runat="server" />
<asp:HiddenField ID="hdntrialdays" runat="server" />
<div id="divcloudimg" runat="server"></div>
