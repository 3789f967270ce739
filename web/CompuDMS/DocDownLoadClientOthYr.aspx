<%@ Page Language="C#" Inherits="CompuDMS_DocDownLoadClientOthYr" %>
<%@ Register Src="~/MelveVo/WUCDocMaster.ascx" TagName="WUCDocMaster" TagPrefix="uc" %>
<html><body><form id="form1" runat="server">
<uc:WUCDocMaster ID="WUCDocMaster1" runat="server" />
<asp:Repeater ID="RptrDocList" OnItemDataBound="RptrDocList_ItemDataBound" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:Image ID="ImgSpliner" runat="server" />
<asp:HiddenField ID="HdnYr" runat="server" />
<asp:HiddenField ID="HdnCheckShow" runat="server" />
<asp:HiddenField ID="HdnPAN" runat="server" />
<asp:HiddenField ID="HdnCodeno" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="HdnStatus" runat="server" />
<asp:FileUpload ID="FlUpload" runat="server" />
<asp:LinkButton ID="LinkButton1" OnClick="LinkButton1_Click" runat="server" />
<asp:HiddenField ID="HdnLinkDocId" runat="server" />
<asp:HiddenField ID="HdnLinkDocYr" runat="server" />
<asp:HiddenField ID="HdnDocByUser" runat="server" />
<asp:HiddenField ID="HdnFromSoft" runat="server" />
<asp:HiddenField ID="HdnSoftPath" runat="server" />
<asp:HiddenField ID="hdnSoftID" runat="server" />
<asp:HiddenField ID="HdnuserLavel" runat="server" />
<table><tr><td id="tdflupload" runat="server"></td></tr></table>
<asp:Label ID="LblFileSize" runat="server" />
<asp:Label ID="Label4" runat="server" />
<table><tr><td id="td1" runat="server"></td></tr></table>
<div id="flashupload" runat="server"></div>
</form></body></html>
