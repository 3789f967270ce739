<%@ Page Language="C#" Inherits="RenlarelDMS_DocDownLoadClientBal" %>
<%@ Register Src="~/MelveVo/WUCDocMaster.ascx" TagName="WUCDocMaster" TagPrefix="uc" %>
<html><head id="Head1" runat="server"></head><body><form id="form1" runat="server">
<uc:WUCDocMaster ID="WUCDocMaster1" runat="server" />
<asp:DropDownList ID="ddlBranch" runat="server" />
<div id="divBranch" runat="server"></div>
<asp:Repeater ID="RptrDocList" OnItemDataBound="RptrDocList_ItemDataBound" runat="server">
<HeaderTemplate><table id="TblDocList"></HeaderTemplate>
<ItemTemplate>
<tr id="TrDoc" runat="server">
<td>
<asp:Label ID="LblDocName" runat="server" Text='<%# Eval("DocName") %>' />
<asp:HiddenField ID="HdnDocId" runat="server" Value='<%# Eval("DocId") %>' />
<span id="SpnDocIcon" runat="server"></span>
</td>
<td>
<span id="SpnDoc1" class="folder" runat="server"></span><span id="SpnNoDoc1" runat="server">-</span><span id="SpnChk1" runat="server">
<input type="checkbox" id="ChkDoc1" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc2" class="folder" runat="server"></span><span id="SpnNoDoc2" runat="server">-</span><span id="SpnChk2" runat="server">
<input type="checkbox" id="ChkDoc2" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc3" class="folder" runat="server"></span><span id="SpnNoDoc3" runat="server">-</span><span id="SpnChk3" runat="server">
<input type="checkbox" id="ChkDoc3" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc4" class="folder" runat="server"></span><span id="SpnNoDoc4" runat="server">-</span><span id="SpnChk4" runat="server">
<input type="checkbox" id="ChkDoc4" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc5" class="folder" runat="server"></span><span id="SpnNoDoc5" runat="server">-</span><span id="SpnChk5" runat="server">
<input type="checkbox" id="ChkDoc5" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc6" class="folder" runat="server"></span><span id="SpnNoDoc6" runat="server">-</span><span id="SpnChk6" runat="server">
<input type="checkbox" id="ChkDoc6" runat="server" />
</span>
</td>
</tr>
</ItemTemplate>
<FooterTemplate></table></FooterTemplate>
</asp:Repeater>
<asp:Label ID="LblpwdIntimation" runat="server" />
<asp:Image ID="ImgSpliner" runat="server" />
<asp:HiddenField ID="HdnYr" runat="server" />
<asp:HiddenField ID="HdnCheckShow" runat="server" />
<asp:HiddenField ID="HdnPAN" runat="server" />
<asp:HiddenField ID="HdnPANAssesse" runat="server" />
<asp:HiddenField ID="HdnBelvanex" runat="server" />
<asp:HiddenField ID="HdnDob" runat="server" />
<asp:HiddenField ID="HdnCodeno" runat="server" />
<asp:HiddenField ID="HdnBranchId" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="HdnLinkDocId" runat="server" />
<asp:HiddenField ID="HdnLinkDocYr" runat="server" />
<asp:FileUpload ID="FlUpload" runat="server" />
<asp:LinkButton ID="LinkButton1" OnClick="LinkButton1_Click" runat="server" Text="Upload" />
<asp:HiddenField ID="HdnDocByUser" runat="server" />
<asp:HiddenField ID="HdnFromSoft" runat="server" />
<asp:HiddenField ID="HdnSoftPath" runat="server" />
<asp:HiddenField ID="HdnDocCount" runat="server" />
<asp:HiddenField ID="HdnuserLavel" runat="server" />
<table><tr><td id="tdflupload" runat="server"></td></tr></table>
<asp:Label ID="LblFileSize" runat="server" />
<asp:Label ID="Label4" runat="server" />
<table><tr><td id="td1" runat="server"></td></tr></table>
<div id="flashupload" runat="server"></div>
</form></body></html>
