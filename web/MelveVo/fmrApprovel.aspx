<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/CaptureMaster.master" Inherits="MelveVo_fmrApprovel" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="DMSControls" Namespace="DMSControls" TagPrefix="dms" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<script type="text/javascript" src="../Master/script/CheckAX.js"></script>
<asp:ScriptManager ID="DmsScriptManager" runat="server" />
<asp:TextBox ID="TxtDOcDt1" runat="server" />
<asp:TextBox ID="TxtDueDt1" runat="server" />
<asp:TextBox ID="TxtFileDt1" runat="server" />
<asp:TextBox ID="TxtValidity1" runat="server" />
<asp:TextBox ID="TxtSMSDate" runat="server" />
<asp:TextBox ID="TxtPerFromDt" runat="server" />
<asp:TextBox ID="TxtPerToDt" runat="server" />
<asp:HiddenField ID="HdnAttachStr" runat="server" />
<asp:Label ID="LblFileSize" runat="server" />
<asp:DropDownList ID="DDLValidity1" runat="server"><asp:ListItem Value="0">----Select----</asp:ListItem><asp:ListItem Value="1">Life Time</asp:ListItem><asp:ListItem Value="2">Expire On</asp:ListItem></asp:DropDownList>
<div id="infoDtTime" runat="server"></div>
<asp:LinkButton ID="lnkbrowAttach" runat="server" Text="Browse attachment" />
<div id="flashupload" runat="server"></div>
<asp:DropDownList ID="ddldoctyp1" DataTextField="Level" DataValueField="LevelId" runat="server" />
<table><tr><td id="tdflupload" runat="server"></td></tr></table>
<asp:HiddenField ID="HdnupType" runat="server" />
<div id="dvHide" runat="server"></div>
<asp:LinkButton ID="lnkCloseWindow" runat="server" Text="Close" />
<asp:LinkButton ID="LnkShowAttach" runat="server" />
<asp:Panel ID="PanAttach" runat="server" />
<asp:HiddenField ID="HdnAttachCount" runat="server" />
<asp:LinkButton ID="LnkHideAttach" runat="server" Text="Hide attachments" />
<a id="lnkdel" onserverclick="lnkdel_ServerClick" runat="server">Delete</a>
<asp:GridView ID="Grd_DocDetail" OnRowDataBound="Grd_DocDetail_RowDataBound" AutoGenerateColumns="false" runat="server"><Columns>
<asp:TemplateField><ItemTemplate><asp:CheckBox ID="ChkApprove" runat="server" /><asp:HiddenField ID="HdnDocID" Value='<%# Eval("Doc_id") %>' runat="server" /><asp:HiddenField ID="HdnVersion" Value='<%# Eval("Doc_Versionid") %>' runat="server" /><asp:HiddenField ID="HdnDoc_Ext" Value='<%# Eval("Doc_Ext") %>' runat="server" /><asp:HiddenField ID="HdnDoc_flname" Value='<%# Eval("Doc_flname") %>' runat="server" /></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="Doc_Title" />
<asp:BoundField DataField="LevelDescription" />
<asp:BoundField DataField="Doc_Clientnm" />
<asp:BoundField DataField="username" />
<asp:BoundField DataField="Doc_CreateDt" />
</Columns></asp:GridView>
<asp:LinkButton ID="LnkDelAttach" OnClick="LnkDelAttach_Click" runat="server" Text="Delete attachment" />
<asp:HiddenField ID="HdnRowNumberAt" runat="server" />
<a id="lnkApprov" onserverclick="lnkApprov_ServerClick" runat="server">Approve</a>
<a id="A3" OnServerClick="A3_ServerClick" runat="server">Show document</a>
<asp:Image ID="img3_1" runat="server" />
<div id="divpreview" runat="server"></div>
<asp:Panel ID="Pnlgrid" runat="server" />
<asp:HiddenField ID="HdnShowDoc" runat="server" />
<asp:LinkButton ID="LnkOpenFile" OnClick="LnkOpenFile_Click" runat="server" Text="Open file" />
<asp:LinkButton ID="lnkSave" runat="server" Text="Save" />
<iframe id="iframeViewDoc" runat="server"></iframe>
<asp:DropDownList ID="ddlDepType" DataTextField="Deptt" DataValueField="DeptId" runat="server" />
<dms:DMSTime ID="TxtSMSTime" runat="server" />
<asp:LinkButton ID="lnkprint" runat="server" Text="Print" />
<a id="lnkAttachFile" onserverclick="lnkAttachFile_ServerClick" runat="server">Scan attachment</a>
<asp:FileUpload ID="FlUploadAttach" runat="server" />
<a id="lnkAddMore" onserverclick="lnkAddMore_ServerClick" runat="server">Add more</a>
<div id="divatpanel" runat="server"></div>
<asp:TextBox ID="TxtClintID1" runat="server" />
<asp:TextBox ID="TxtClintNm1" runat="server" />
<div id="SaveAttach" OnServerClick="SaveAttach_ServerClick" runat="server"></div>
<asp:HiddenField ID="HdnFlash" runat="server" />
<asp:LinkButton ID="lnkassign" runat="server" Text="Assign" />
<asp:LinkButton ID="lnksplit" runat="server" Text="Split" />
<asp:Button ID="Btnccode" runat="server" Text="Select party" />
<asp:HiddenField ID="Hdnclientcode" runat="server" />
<asp:DropDownList ID="ddlTemplate" DataTextField="temp_doctype" DataValueField="temp_id" runat="server" />
<div id="info14" runat="server"></div>
<div id="divdeptype" runat="server"></div>
<div id="thcap" runat="server"></div>
<asp:DropDownList ID="DDLSecuLvl1" runat="server" />
<asp:HiddenField ID="HdnShowSetting" runat="server" />
<div id="DivTemplate" runat="server"></div>
<asp:Label ID="LblDocType1" runat="server" />
<asp:Label ID="LblDepType" runat="server" />
<div id="info11" runat="server"></div>
<asp:Label ID="LblTitle1" runat="server" />
<div id="info12" runat="server"></div>
<asp:Label ID="LblSub1" runat="server" />
<div id="info13" runat="server"></div>
<asp:Label ID="LblPerDoc1" runat="server" />
<asp:Label ID="LblSecuLvl1" runat="server" />
<div id="info15" runat="server"></div>
<div id="info15c" runat="server"></div>
<div id="info125" runat="server"></div>
<asp:Label ID="LblClintId1" runat="server" />
<asp:Label ID="LblClintNm1" runat="server" />
<div id="info16" runat="server"></div>
<asp:Label ID="LblDocNo1" runat="server" />
<div id="info17" runat="server"></div>
<asp:Label ID="LblCreator1" runat="server" />
<div id="info18" runat="server"></div>
<asp:Label ID="LblOwner1" runat="server" />
<div id="info19" runat="server"></div>
<asp:Label ID="LblPhyLoc1" runat="server" />
<asp:Label ID="LblFileNo1" runat="server" />
<div id="info111" runat="server"></div>
<asp:Label ID="LblOthLoc1" runat="server" />
<div id="info112" runat="server"></div>
<asp:Label ID="LblDocDt1" runat="server" />
<div id="info113" runat="server"></div>
<asp:Label ID="LblTo" runat="server" />
<asp:Label ID="LblPerYr1" runat="server" />
<ajax:MaskedEditExtender ID="MaskedEditExtender1" runat="server" TargetControlID="TxtPerYr1" Mask="9999-99" />
<asp:TextBox ID="TxtPerYr1" runat="server" />
<div id="info114" runat="server"></div>
<asp:Label ID="LblDueDt1" runat="server" />
<div id="info115" runat="server"></div>
<asp:Label ID="LblFileDt1" runat="server" />
<div id="info116" runat="server"></div>
<asp:Label ID="LblValidity1" runat="server" />
<div id="info117" runat="server"></div>
<asp:Label ID="LblStatus1" runat="server" />
<div id="info118" runat="server"></div>
<asp:Label ID="LblRemark1" runat="server" />
<div id="info119" runat="server"></div>
<asp:Label ID="LblHint1" runat="server" />
<asp:Label ID="LblSource1" runat="server" />
<asp:TextBox ID="TxtSource1" runat="server" />
<div id="info120" runat="server"></div>
<asp:Label ID="LblEvent1" runat="server" />
<div id="info121" runat="server"></div>
<asp:Label ID="LblNote1" runat="server" />
<div id="info122" runat="server"></div>
<asp:Label ID="LblCust11" runat="server" />
<div id="info123" runat="server"></div>
<asp:Label ID="LblCust12" runat="server" />
<div id="info124" runat="server"></div>
<asp:Label ID="LblCust13" runat="server" />
<asp:TextBox ID="TxtSub1" runat="server" />
<asp:CheckBox ID="ChkAccess" runat="server" />
<asp:TextBox ID="TxtDocNo1" runat="server" />
<asp:TextBox ID="TxtCreator1" runat="server" />
<asp:TextBox ID="TxtOwner1" runat="server" />
<asp:TextBox ID="TxtPhyLoc1" runat="server" />
<asp:TextBox ID="TxtOthLoc1" runat="server" />
<asp:DropDownList ID="DDLStatus1" runat="server"><asp:ListItem Value="0">----Select----</asp:ListItem><asp:ListItem Value="1">Done</asp:ListItem><asp:ListItem Value="2">Not Started</asp:ListItem><asp:ListItem Value="3">Hold</asp:ListItem><asp:ListItem Value="4">On Track</asp:ListItem><asp:ListItem Value="5">Critical</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="TxtHint1" runat="server" />
<asp:TextBox ID="TxtEvent1" runat="server" />
<asp:TextBox ID="TxtNote1" runat="server" />
<asp:TextBox ID="TxtCust11" runat="server" />
<asp:TextBox ID="TxtCust12" runat="server" />
<asp:TextBox ID="TxtCust13" runat="server" />
<asp:HiddenField ID="HdnRowNumber" runat="server" />
<asp:HiddenField ID="HdnScrollAmount" runat="server" />
<asp:HiddenField ID="HdnScrollLeft" runat="server" />
<asp:Button ID="BtnLoadDoc" OnClick="BtnLoadDoc_Click" runat="server" Text="Load document" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:TextBox ID="TxtTitle1" runat="server" />
<asp:CheckBox ID="ChkPerDoc" runat="server" />
<asp:DropDownList ID="DDLFinYear" runat="server"><asp:ListItem Value="0">----Select----</asp:ListItem><asp:ListItem Value="2015">2015-16</asp:ListItem><asp:ListItem Value="2016">2016-17</asp:ListItem><asp:ListItem Value="2017">2017-18</asp:ListItem><asp:ListItem Value="2018">2018-19</asp:ListItem><asp:ListItem Value="2019">2019-20</asp:ListItem><asp:ListItem Value="2020">2020-21</asp:ListItem><asp:ListItem Value="2021">2021-22</asp:ListItem><asp:ListItem Value="2022">2022-23</asp:ListItem><asp:ListItem Value="2023">2023-24</asp:ListItem><asp:ListItem Value="2024">2024-25</asp:ListItem><asp:ListItem Value="2025">2025-26</asp:ListItem><asp:ListItem Value="2026">2026-27</asp:ListItem></asp:DropDownList>
<asp:CheckBox ID="ChkAccessAll" runat="server" />
<asp:TextBox ID="TxtFileNo1" runat="server" />
<asp:TextBox ID="TxtRemark1" runat="server" />
<asp:HiddenField ID="HdnFileExt" runat="server" />
<asp:GridView ID="GrdAttach" OnRowDataBound="GrdAttach_RowDataBound" OnRowCommand="GvDetail_RowCommand" AutoGenerateColumns="false" runat="server"><Columns>
<asp:TemplateField><ItemTemplate><asp:HiddenField ID="HdnAttachID" Value='<%# Eval("Attach_Id") %>' runat="server" /><asp:HiddenField ID="HdnAttachPID" Value='<%# Eval("Attach_PId") %>' runat="server" /><asp:HiddenField ID="HdnAttachExt" Value='<%# Eval("Attach_Ext") %>' runat="server" /><asp:HiddenField ID="HdnAttachNm" Value='<%# Eval("Attach_Name") %>' runat="server" /><asp:HiddenField ID="HdnAttachDesc" Value='<%# Eval("Attach_Desc") %>' runat="server" /><asp:TextBox ID="TxtAttName" Text='<%# Eval("Attach_Name") %>' runat="server" /></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="Doc_Size" />
</Columns></asp:GridView>
<asp:HiddenField ID="HdnFileNm" runat="server" />
<asp:HiddenField ID="HdnIsattach" runat="server" />
<asp:HiddenField ID="HdnScanOrBrowse" runat="server" />
<asp:HiddenField ID="HdnRandomId" runat="server" />
<a id="lnkedit" onserverclick="lnkedit_ServerClick" runat="server">Edit</a>
<asp:CheckBox ID="ChkApproveall" OnCheckedChanged="ChkApproveall_CheckedChanged" AutoPostBack="true" runat="server" />
<a id="A1" onserverclick="A1_ServerClick" runat="server">Save</a>
<a id="show" onserverclick="show_ServerClick" runat="server"></a>
<asp:LinkButton ID="LnkDownLoad" OnClick="LnkDownLoad_Click" runat="server" Text="Download" />
<asp:Button ID="BtnLoadAttach" OnClick="BtnLoadAttach_Click" runat="server" Text="Load attachments" />
</asp:Content>
