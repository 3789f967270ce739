<%@ Page Language="C#" Inherits="RenlarelDMS_DocDownLoadClientGST" %>
<%@ Register Src="~/MelveVo/WUCDocMaster.ascx" TagName="WUCDocMaster" TagPrefix="uc" %>
<html><body><form id="form1" runat="server">
<uc:WUCDocMaster ID="WUCDocMaster1" runat="server" />
<asp:HiddenField ID="HdnuserLavel" runat="server" />
<asp:HiddenField ID="HdnFromSoft" runat="server" />
<asp:HiddenField ID="HdnSoftPath" runat="server" />
<asp:HiddenField ID="HdnYr" runat="server" />
<asp:HiddenField ID="HdnCodeno" runat="server" />
<asp:DropDownList ID="ddlFormNo" runat="server" />
<asp:Repeater ID="RptrDocList" OnItemDataBound="RptrDocList_ItemDataBound" OnItemCommand="RptrDocList_ItemCommand" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:FileUpload ID="FlUpload" runat="server" />
<asp:HiddenField ID="HDNUpload" runat="server" />
<asp:HiddenField ID="HdnLinkDocYr" runat="server" />
<asp:HiddenField ID="HdnLinkDocQuarter" runat="server" />
<asp:HiddenField ID="HdnLinkDocId" runat="server" />
<asp:HiddenField ID="HdnContextMnuID" runat="server" />
</form></body></html>
