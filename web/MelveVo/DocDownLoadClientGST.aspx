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
<asp:Repeater ID="RptrDocList" OnItemDataBound="RptrDocList_ItemDataBound" OnItemCommand="RptrDocList_ItemCommand" runat="server">
<HeaderTemplate><table id="TblDocList"></HeaderTemplate>
<ItemTemplate>
<tr id="TrDoc" runat="server">
<td>
<asp:Label ID="LblDocName" runat="server" Text='<%# Eval("DocName") %>' />
<asp:HiddenField ID="HdnDocId" runat="server" Value='<%# Eval("DocId") %>' />
<span id="SpnDocIcon" runat="server"></span>
</td>
<td>
<span id="SpnDoc1" class="folder" runat="server"></span>
<span id="SpnNoDoc1" runat="server">-</span>
<span id="SpnChk1" runat="server">
<input type="checkbox" id="ChkDoc1" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc2" class="folder" runat="server"></span>
<span id="SpnNoDoc2" runat="server">-</span>
<span id="SpnChk2" runat="server">
<input type="checkbox" id="ChkDoc2" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc3" class="folder" runat="server"></span>
<span id="SpnNoDoc3" runat="server">-</span>
<span id="SpnChk3" runat="server">
<input type="checkbox" id="ChkDoc3" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc4" class="folder" runat="server"></span>
<span id="SpnNoDoc4" runat="server">-</span>
<span id="SpnChk4" runat="server">
<input type="checkbox" id="ChkDoc4" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc5" class="folder" runat="server"></span>
<span id="SpnNoDoc5" runat="server">-</span>
<span id="SpnChk5" runat="server">
<input type="checkbox" id="ChkDoc5" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc6" class="folder" runat="server"></span>
<span id="SpnNoDoc6" runat="server">-</span>
<span id="SpnChk6" runat="server">
<input type="checkbox" id="ChkDoc6" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc7" class="folder" runat="server"></span>
<span id="SpnNoDoc7" runat="server">-</span>
<span id="SpnChk7" runat="server">
<input type="checkbox" id="ChkDoc7" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc8" class="folder" runat="server"></span>
<span id="SpnNoDoc8" runat="server">-</span>
<span id="SpnChk8" runat="server">
<input type="checkbox" id="ChkDoc8" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc9" class="folder" runat="server"></span>
<span id="SpnNoDoc9" runat="server">-</span>
<span id="SpnChk9" runat="server">
<input type="checkbox" id="ChkDoc9" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc10" class="folder" runat="server"></span>
<span id="SpnNoDoc10" runat="server">-</span>
<span id="SpnChk10" runat="server">
<input type="checkbox" id="ChkDoc10" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc11" class="folder" runat="server"></span>
<span id="SpnNoDoc11" runat="server">-</span>
<span id="SpnChk11" runat="server">
<input type="checkbox" id="ChkDoc11" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc12" class="folder" runat="server"></span>
<span id="SpnNoDoc12" runat="server">-</span>
<span id="SpnChk12" runat="server">
<input type="checkbox" id="ChkDoc12" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc13" class="folder" runat="server"></span>
<span id="SpnNoDoc13" runat="server">-</span>
<span id="SpnChk13" runat="server">
<input type="checkbox" id="ChkDoc13" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc14" class="folder" runat="server"></span>
<span id="SpnNoDoc14" runat="server">-</span>
<span id="SpnChk14" runat="server">
<input type="checkbox" id="ChkDoc14" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc15" class="folder" runat="server"></span>
<span id="SpnNoDoc15" runat="server">-</span>
<span id="SpnChk15" runat="server">
<input type="checkbox" id="ChkDoc15" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc16" class="folder" runat="server"></span>
<span id="SpnNoDoc16" runat="server">-</span>
<span id="SpnChk16" runat="server">
<input type="checkbox" id="ChkDoc16" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc17" class="folder" runat="server"></span>
<span id="SpnNoDoc17" runat="server">-</span>
<span id="SpnChk17" runat="server">
<input type="checkbox" id="ChkDoc17" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc18" class="folder" runat="server"></span>
<span id="SpnNoDoc18" runat="server">-</span>
<span id="SpnChk18" runat="server">
<input type="checkbox" id="ChkDoc18" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc19" class="folder" runat="server"></span>
<span id="SpnNoDoc19" runat="server">-</span>
<span id="SpnChk19" runat="server">
<input type="checkbox" id="ChkDoc19" runat="server" />
</span>
</td>
<td>
<span id="SpnDoc20" class="folder" runat="server"></span>
<span id="SpnNoDoc20" runat="server">-</span>
<span id="SpnChk20" runat="server">
<input type="checkbox" id="ChkDoc20" runat="server" />
</span>
</td>
</tr>
</ItemTemplate>
<FooterTemplate></table></FooterTemplate>
</asp:Repeater>
<asp:FileUpload ID="FlUpload" runat="server" />
<asp:LinkButton ID="LinkButton1" OnClick="LinkButton1_Click" runat="server" Text="Upload" />
<asp:LinkButton ID="LinkButton2" OnClick="LinkButton2_Click" runat="server" Text="Show" />
<asp:HiddenField ID="HDNUpload" runat="server" />
<asp:HiddenField ID="HdnLinkDocYr" runat="server" />
<asp:HiddenField ID="HdnLinkDocQuarter" runat="server" />
<asp:HiddenField ID="HdnLinkDocId" runat="server" />
<asp:HiddenField ID="HdnContextMnuID" runat="server" />
</form></body></html>
