<%@ Page Language="C#" Inherits="RenlarelDMS_OpenMultiDocSoftWise" %>
<html><body><form id="form1" runat="server">
<asp:Repeater ID="RptrDocList" OnItemDataBound="RptrDocList_ItemDataBound" OnItemCommand="RptrDocList_ItemCommand" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:Image ID="ImgSpliner" runat="server" />
<asp:HiddenField ID="HdnYr" runat="server" />
<asp:HiddenField ID="HdnCodeno" runat="server" />
<asp:HiddenField ID="HdnBranchId" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="HdnDocId" runat="server" />
<asp:HiddenField ID="Hdnpwd" runat="server" />
<asp:LinkButton ID="LinkButton1" OnClick="LinkButton1_Click" runat="server" />
</form></body></html>
