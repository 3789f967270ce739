<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/CaptureMaster.master" Inherits="CompuDMS_frmsearch" ValidateRequest="false" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="DMSControls" Namespace="DMSControls" TagPrefix="dms" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<script type="text/javascript" src="../Master/script/CheckAX.js"></script>
<asp:ScriptManager ID="DmsScriptManager" runat="server" />
<asp:GridView ID="Grd_DocDetail" OnPageIndexChanging="Grd_DocDetail_PageIndexChanging" OnPageIndexChanged="Grd_DocDetail_PageIndexChanged" OnRowDataBound="Grd_DocDetail_RowDataBound" AutoGenerateColumns="false" runat="server"><Columns>
<asp:TemplateField><ItemTemplate><asp:CheckBox ID="ChkDelete" runat="server" /><asp:HiddenField ID="HdnDocID" Value='<%# Eval("Doc_id") %>' runat="server" /><asp:HiddenField ID="HdnVersion" Value='<%# Eval("Doc_Versionid") %>' runat="server" /><asp:HiddenField ID="HdnIsCheckOut" Value='<%# Eval("Doc_IsCheckOut") %>' runat="server" /><asp:HiddenField ID="HdnCheckOutBy" Value='<%# Eval("Doc_CheckOutBy") %>' runat="server" /><asp:HiddenField ID="HdnDoc_Ext" Value='<%# Eval("Doc_Ext") %>' runat="server" /><asp:HiddenField ID="HdnDoc_flname" Value='<%# Eval("Doc_flname") %>' runat="server" /></ItemTemplate></asp:TemplateField>
<asp:TemplateField><ItemTemplate><asp:HyperLink ID="lnkAttach" Text="Attachments" runat="server" /></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="Doc_Sub" />
<asp:BoundField DataField="Doc_Title" />
<asp:BoundField DataField="LevelDescription" />
<asp:BoundField DataField="Doc_CreateDt" />
<asp:BoundField DataField="Doc_SecurityLevel" />
<asp:BoundField DataField="Doc_PrepDate" />
<asp:BoundField DataField="Doc_PerDtFrom" />
<asp:BoundField DataField="Doc_DueDate" />
<asp:BoundField DataField="Doc_ExpiryDate" />
<asp:BoundField DataField="Doc_Owner" />
<asp:BoundField DataField="Doc_PhyFileNo" />
<asp:BoundField DataField="Doc_PhyLocation" />
<asp:BoundField DataField="Doc_OthLocation" />
<asp:BoundField DataField="Doc_Clientid" />
<asp:BoundField DataField="Doc_Clientnm" />
<asp:BoundField DataField="Doc_Status" />
<asp:BoundField DataField="Doc_Source" />
<asp:BoundField DataField="Doc_Hint" />
<asp:BoundField DataField="Doc_DocNo" />
<asp:BoundField DataField="Doc_Creator" />
<asp:BoundField DataField="Doc_FillingDate" />
<asp:BoundField DataField="Doc_Remark" />
<asp:BoundField DataField="Doc_Event" />
<asp:TemplateField HeaderText="Place" />
<asp:BoundField DataField="Doc_Note" />
<asp:BoundField DataField="Doc_FinYear" />
<asp:BoundField DataField="Doc_Size" />
</Columns></asp:GridView>
<asp:HiddenField ID="HdnRowNumber" runat="server" />
<asp:HiddenField ID="HdnFileExt" runat="server" />
<asp:TextBox ID="TxtPerYr1" runat="server" />
<asp:DropDownList ID="DDLSecuLvl1" runat="server" />
<asp:FileUpload ID="FlUploadAttach" runat="server" />
<asp:DropDownList ID="txtdoctyp1" DataTextField="Level" DataValueField="LevelId" runat="server" />
<asp:DropDownList ID="ddlDepType" DataTextField="Deptt" DataValueField="DeptId" runat="server" />
<a id="lnkcheckout" OnServerClick="lnkcheckout_ServerClick" runat="server">Check Out</a>
<asp:TextBox ID="TxtValidity1" runat="server" />
<asp:TextBox ID="TxtClintID1" runat="server" />
<ajax:MaskedEditExtender ID="MaskedEditExtender1" runat="server" TargetControlID="TxtPerYr1" Mask="9999-99" />
<a id="lnkcheckin" OnServerClick="lnkcheckin_ServerClick" runat="server">Check In</a>
<div id="divpreview" runat="server"><iframe id="iframeViewDoc" runat="server"></iframe></div>
<asp:TextBox ID="TxtTitle1" runat="server" />
<a id="lnkSave" onserverclick="lnkSave_ServerClick" runat="server">Save</a>
<asp:TextBox ID="TxtSource1" runat="server" />
<asp:TextBox ID="TxtClintNm1" runat="server" />
<asp:DropDownList ID="DDLValidity1" runat="server"><asp:ListItem Value="0">----Select----</asp:ListItem><asp:ListItem Value="1">Life Time</asp:ListItem><asp:ListItem Value="2">Expire On</asp:ListItem></asp:DropDownList>
<asp:Panel ID="PanAttach" runat="server">
<asp:GridView ID="GrdAttach" OnRowDataBound="GrdAttach_RowDataBound" OnRowCommand="GvDetail_RowCommand" AutoGenerateColumns="false" runat="server"><Columns>
<asp:TemplateField><ItemTemplate><asp:HiddenField ID="HdnAttachID" Value='<%# Eval("Attach_Id") %>' runat="server" /><asp:HiddenField ID="HdnAttachPID" Value='<%# Eval("Attach_PId") %>' runat="server" /><asp:HiddenField ID="HdnAttachExt" Value='<%# Eval("Attach_Ext") %>' runat="server" /><asp:HiddenField ID="HdnAttachNm" Value='<%# Eval("Attach_Name") %>' runat="server" /><asp:HiddenField ID="HdnAttachDesc" Value='<%# Eval("Attach_Desc") %>' runat="server" /><asp:TextBox ID="TxtAttName" Text='<%# Eval("Attach_Name") %>' runat="server" /></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="Doc_Size" />
</Columns></asp:GridView>
<asp:LinkButton ID="LnkDelAttach" OnClick="LnkDelAttach_Click" Text="Delete Attachment" runat="server" />
<asp:LinkButton ID="LnkHideAttach" Text="Hide" runat="server" />
</asp:Panel>
<asp:HiddenField ID="HdnRandomId" runat="server" />
<asp:HiddenField ID="HdnInsertUpdate" runat="server" />
<asp:LinkButton ID="lnkbrowAttach" runat="server" Text="Browse attachment" />
<asp:TextBox ID="TxtSub1" runat="server" />
<asp:Panel ID="Pnlgrid" runat="server" />
<asp:HiddenField ID="HdnRowNumberAt" runat="server" />
<asp:DropDownList ID="DDLFinYear" runat="server"><asp:ListItem Value="0">----Select----</asp:ListItem><asp:ListItem Value="2015">2015-16</asp:ListItem><asp:ListItem Value="2016">2016-17</asp:ListItem><asp:ListItem Value="2017">2017-18</asp:ListItem><asp:ListItem Value="2018">2018-19</asp:ListItem><asp:ListItem Value="2019">2019-20</asp:ListItem><asp:ListItem Value="2020">2020-21</asp:ListItem><asp:ListItem Value="2021">2021-22</asp:ListItem><asp:ListItem Value="2022">2022-23</asp:ListItem><asp:ListItem Value="2023">2023-24</asp:ListItem><asp:ListItem Value="2024">2024-25</asp:ListItem><asp:ListItem Value="2025">2025-26</asp:ListItem><asp:ListItem Value="2026">2026-27</asp:ListItem></asp:DropDownList>
<asp:CheckBox ID="ChkAccessAll" runat="server" />
<asp:TextBox ID="TxtPhyLoc1" runat="server" />
<asp:TextBox ID="TxtPerToDt" runat="server" />
<asp:TextBox ID="TxtPerFromDt" runat="server" />
<asp:TextBox ID="TxtOwner1" runat="server" />
<asp:TextBox ID="TxtOthLoc1" runat="server" />
<asp:TextBox ID="TxtNote1" runat="server" />
<asp:TextBox ID="TxtHint1" runat="server" />
<asp:TextBox ID="TxtFileDt1" runat="server" />
<asp:TextBox ID="TxtEvent1" runat="server" />
<asp:TextBox ID="TxtDueDt1" runat="server" />
<asp:TextBox ID="TxtDocNo1" runat="server" />
<asp:TextBox ID="TxtCust13" runat="server" />
<asp:TextBox ID="TxtCust12" runat="server" />
<asp:TextBox ID="TxtCust11" runat="server" />
<asp:TextBox ID="TxtCreator1" runat="server" />
<asp:DropDownList ID="DDLStatus1" runat="server"><asp:ListItem Value="0">----Select----</asp:ListItem><asp:ListItem Value="1">Done</asp:ListItem><asp:ListItem Value="2">Not Started</asp:ListItem><asp:ListItem Value="3">Hold</asp:ListItem><asp:ListItem Value="4">On Track</asp:ListItem><asp:ListItem Value="5">Critical</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="DDLSoft" runat="server"><asp:ListItem Value="">----Select----</asp:ListItem><asp:ListItem Value="TAX">Income Tax</asp:ListItem><asp:ListItem Value="TDS">TDS</asp:ListItem><asp:ListItem Value="GST">GST</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="ddlTemplate" DataTextField="temp_doctype" DataValueField="temp_id" OnSelectedIndexChanged="ddlTemplate_SelectedIndexChanged" AutoPostBack="true" runat="server" />
<asp:TextBox ID="TxtSMSDate" runat="server" />
<asp:TextBox ID="TxtRemark1" runat="server" />
<asp:TextBox ID="TxtFileNo1" runat="server" />
<asp:TextBox ID="TxtCaptureTo" runat="server" />
<asp:TextBox ID="TxtCaptureOn" runat="server" />
<asp:LinkButton ID="LnkShowAttach" Text="Show Attachments" runat="server" />
<asp:CheckBox ID="ChkAccess" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<dms:DMSTime ID="TxtSMSTime" runat="server" />
<asp:TextBox ID="TxtDOcDt1" runat="server" />
<asp:TextBox ID="TxtCaptureBy" runat="server" />
<asp:HiddenField ID="HdnShowDoc" runat="server" />
<asp:CheckBox ID="ChkPerDoc" runat="server" />
<div id="info15c" runat="server"></div>
<div id="info15" runat="server"></div>
<div id="info125" runat="server"></div>
<asp:HiddenField ID="HdnRtfData" runat="server" />
<asp:HiddenField ID="HdnCheckInApply" runat="server" />
<asp:DropDownList ID="DDLSearchList" DataTextField="SearchDt" DataValueField="SearchId" OnSelectedIndexChanged="DDLSearchList_SelectedIndexChanged" AutoPostBack="true" runat="server" />
<a id="lnkdel" onserverclick="lnkdel_ServerClick" runat="server">Delete</a>
<asp:LinkButton ID="lnkEmail" OnClick="lnkEmail_Click" runat="server" Text="E-mail" />
<a id="lnkAttachFile" onserverclick="lnkAttachFile_ServerClick" runat="server">Scan attachment</a>
<div id="infoDtTime" runat="server"></div>
<asp:HiddenField ID="Hdnclientcode" runat="server" />
<asp:HiddenField ID="HdnFlash" runat="server" />
<asp:HiddenField ID="HdnFileNm" runat="server" />
<asp:CheckBox ID="ChkInAllClient" runat="server" />
<table><tr><td id="thcol5" runat="server"></td></tr></table>
<asp:LinkButton ID="lnkprint" runat="server" Text="Print" />
<div id="info19" runat="server"></div>
<div id="info18" runat="server"></div>
<div id="info17" runat="server"></div>
<div id="info16" runat="server"></div>
<div id="info124" runat="server"></div>
<div id="info123" runat="server"></div>
<div id="info122" runat="server"></div>
<div id="info121" runat="server"></div>
<div id="info120" runat="server"></div>
<div id="info12" runat="server"></div>
<div id="info119" runat="server"></div>
<div id="info117" runat="server"></div>
<div id="info116" runat="server"></div>
<div id="info111" runat="server"></div>
<asp:Image ID="img3_1" runat="server" />
<asp:LinkButton ID="LnkOpen" OnClick="LnkOpen_Click" Text="Open" runat="server" />
<asp:Label ID="Lblres" runat="server" />
<asp:Label ID="LblSource1" runat="server" />
<asp:HiddenField ID="HdnScanOrBrowse" runat="server" />
<asp:HiddenField ID="HdnAttachCount" runat="server" />
<asp:CheckBox ID="ChkWithAttach" runat="server" />
<table><tr><td id="thcol4" runat="server"></td></tr></table>
<a id="lnkedit" onserverclick="lnkedit_ServerClick" runat="server">Edit</a>
<asp:LinkButton ID="lnkassign" runat="server" Text="Assign" />
<div id="info13" runat="server"></div>
<div id="info115" runat="server"></div>
<div id="info114" runat="server"></div>
<div id="info113" runat="server"></div>
<div id="info112" runat="server"></div>
<div id="info11" runat="server"></div>
<div id="divatpanel" runat="server"></div>
<div id="aClo5" runat="server"></div>
<div id="aClo4" runat="server"></div>
<div id="aClo3" runat="server"></div>
<div id="aClo2" runat="server"></div>
<asp:TextBox ID="txtfind" runat="server" />
<table><tr><td id="thcol3" runat="server"></td></tr></table>
<asp:LinkButton ID="lnksplit" runat="server" Text="Split" />
<div id="listSendTo" runat="server"></div>
<div id="info14" runat="server"></div>
<div id="info118" runat="server"></div>
<div id="divdeptype" runat="server"></div>
<asp:Label ID="LblTo" runat="server" />
<asp:Label ID="LblTitle1" runat="server" />
<asp:Label ID="LblPhyLoc1" runat="server" />
<asp:HiddenField ID="HdnSoftDocId" runat="server" />
<asp:HiddenField ID="HdnScrollLeft" runat="server" />
<asp:HiddenField ID="HdnScrollAmount" runat="server" />
<asp:HiddenField ID="HdnAttachStr" runat="server" />
<div id="DivSearchInAllClient" runat="server"></div>
<asp:CheckBox ID="ChkSelAll" runat="server" />
<a id="A4GrdPreView" OnServerClick="A4GrdPreView_ServerClick" runat="server">Print list</a>
<table><tr><td id="thcol2" runat="server"></td></tr></table>
<table><tr><td id="tdflupload" runat="server"></td></tr></table>
<asp:LinkButton ID="lnkprint1" runat="server" Text="Print" />
<asp:LinkButton ID="lnkCloseWindow1" runat="server" Text="Close" />
<asp:LinkButton ID="lnkCloseWindow" runat="server" Text="Close" />
<asp:Label ID="lblrecentsearch" Text="Recent Search" runat="server" />
<asp:HiddenField ID="hddnSortType" runat="server" />
<asp:HiddenField ID="hddnSortName" runat="server" />
<div id="flashupload" runat="server"></div>
<div id="dvHide" runat="server"></div>
<input type="submit" id="btnrec" onserverclick="btnrec_ServerClick" runat="server" />
<input type="submit" id="btncancel" onserverclick="btncancel_ServerClick" runat="server" />
<asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<a id="SaveAttach" OnServerClick="SaveAttach_ServerClick" runat="server"></a>
<asp:LinkButton ID="LnkOpenFile" OnClick="LnkOpenFile_Click" Text="Open File" runat="server" />
<asp:Label ID="LblValidity1" runat="server" />
<asp:Label ID="LblSub1" runat="server" />
<asp:Label ID="LblStatus1" runat="server" />
<asp:Label ID="LblSecuLvl1" runat="server" />
<asp:Label ID="LblRemark1" runat="server" />
<asp:Label ID="LblPerYr1" runat="server" />
<asp:Label ID="LblPerDoc1" runat="server" />
<asp:Label ID="LblOwner1" runat="server" />
<asp:Label ID="LblOthLoc1" runat="server" />
<asp:Label ID="LblNote1" runat="server" />
<asp:Label ID="LblHint1" runat="server" />
<asp:Label ID="LblFileSize" runat="server" />
<asp:Label ID="LblFileDt1" runat="server" />
<asp:Label ID="LblEvent1" runat="server" />
<asp:Label ID="LblDueDt1" runat="server" />
<asp:Label ID="LblDocType1" runat="server" />
<asp:Label ID="LblDocNo1" runat="server" />
<asp:Label ID="LblDocDt1" runat="server" />
<asp:Label ID="LblDepType" runat="server" />
<asp:Label ID="LblCust13" runat="server" />
<asp:Label ID="LblCust12" runat="server" />
<asp:Label ID="LblCust11" runat="server" />
<asp:Label ID="LblCreator1" runat="server" />
<asp:Label ID="LblClintNm1" runat="server" />
<asp:Label ID="LblClintId1" runat="server" />
<asp:HiddenField ID="HdnupType" runat="server" />
<asp:HiddenField ID="HdnUrl" runat="server" />
<asp:HiddenField ID="HdnIsattach" runat="server" />
<div id="DivTemplate" runat="server"></div>
<div id="DivHide1" runat="server"></div>
<div id="DivCaptureBy" runat="server"></div>
<div id="DivAttach" runat="server"></div>
<asp:Button ID="Btnccode" runat="server" Text="Select party" />
<input type="submit" id="BtnSearch" onserverclick="BtnSearch_ServerClick" value="Search" runat="server" />
<asp:Button ID="BtnLoadDoc" OnClick="BtnLoadDoc_Click" runat="server" Text="Load document" />
<a id="A1" OnServerClick="A1_ServerClick" runat="server">Preview</a>
<a id="FindinAll" onserverclick="FindinAll_ServerClick" runat="server">Find</a>
<a id="FindinDoc" onserverclick="FindinDoc_ServerClick" runat="server">Find in Documents</a>
<a id="show" onserverclick="show_ServerClick" runat="server"></a>
<a id="btnclear" onserverclick="btnclear_ServerClick" runat="server">Clear</a>
<asp:LinkButton ID="LnkDownLoad" OnClick="LnkDownLoad_Click" Text="Download" runat="server" />
<asp:Button ID="BtnLoadAttach" OnClick="BtnLoadAttach_Click" runat="server" Text="Load attachments" />
<asp:Button ID="BtnLoadAttachGrid" OnClick="BtnLoadAttachGrid_Click" runat="server" Text="Load attachments" />
<asp:Button ID="btnsort" OnClick="btnsort_Click" runat="server" Text="Sort" />
<a id="A4GrdPreView1" onserverclick="A4GrdPreView1_ServerClick" runat="server">Print all found</a>
</asp:Content>
