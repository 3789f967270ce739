<%@ Page Language="C#" Inherits="CompuDMS_DocDownLoadClient1" %>
<%@ Register Src="~/MelveVo/WUCDocMaster.ascx" TagName="WUCDocMaster" TagPrefix="uc" %>
<html><body><form id="form1" runat="server">
<uc:WUCDocMaster ID="WUCDocMaster1" runat="server" />
<asp:HiddenField ID="hdnSoftID" runat="server" />
<asp:HiddenField ID="HdnuserLavel" runat="server" />
<asp:HiddenField ID="HdnFromSoft" runat="server" />
<asp:HiddenField ID="HdnSoftPath" runat="server" />
<asp:HiddenField ID="HdnYr" runat="server" />
<asp:HiddenField ID="HdnCodeno" runat="server" />
<asp:HiddenField ID="HdnDob" runat="server" />
<asp:Label ID="LblpwdIntimation" runat="server" />
<asp:Label ID="LblpwdAIS" runat="server" />
<asp:HiddenField ID="HdnStatus" runat="server" />
<asp:HiddenField ID="HdnBelvanex" runat="server" />
<asp:HiddenField ID="HdnPAN" runat="server" />
<asp:HiddenField ID="HdnTrialExpire" runat="server" />
<asp:Repeater ID="RptrDocList" OnItemDataBound="RptrDocList_ItemDataBound" OnItemCommand="RptrDocList_ItemCommand" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:FileUpload ID="FlUpload" runat="server" />
<asp:HiddenField ID="HdnLinkDocYr" runat="server" />
<asp:HiddenField ID="HdnLinkDocId" runat="server" />
</form></body></html>
