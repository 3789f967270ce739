<%@ Page Language="C#" Inherits="CompuDMS.Compudmsindex" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="DMSControls" Namespace="DMSControls" TagPrefix="dms" %>
<html><body><form id="form1" runat="server">
<script type="text/javascript" src="../Master/script/CheckAX.js"></script>
<script type="text/javascript" src="../RenlarelDMS/CaptureMaster.js"></script><script type="text/javascript" src="../RenlarelDMS/Scanner.js"></script>
<asp:ScriptManager ID="DmsScriptManager" runat="server" />
<asp:TextBox ID="TxtDOcDt1" runat="server" />
<asp:TextBox ID="TxtDueDt1" runat="server" />
<asp:TextBox ID="TxtFileDt1" runat="server" />
<asp:TextBox ID="TxtValidity1" runat="server" />
<asp:TextBox ID="TxtSMSDate" runat="server" />
<asp:TextBox ID="TxtPerFromDt" runat="server" />
<asp:TextBox ID="TxtPerToDt" runat="server" />
<a id="lnkbrow" onserverclick="lnkbrow_ServerClick" runat="server">Browse</a>
<div id="flashupload" runat="server"></div>
<asp:DropDownList ID="txtdoctyp1" DataTextField="Level" DataValueField="LevelId" runat="server" />
<table><tr><td id="tdflupload" runat="server"></td></tr></table>
<asp:HiddenField ID="HdnupType" runat="server" />
<asp:HiddenField ID="HdnMainStr" runat="server" />
<asp:LinkButton ID="lnkbrowAttach" runat="server" Text="Browse attachment" />
<asp:HiddenField ID="HdnAttachStr" runat="server" />
<asp:LinkButton ID="lnkCloseWindow" runat="server" Text="Close" />
<asp:LinkButton ID="lnkCloseWindowAt" runat="server" Text="Close" />
<asp:LinkButton ID="lnkExit" runat="server" Text="Exit" />
<asp:DropDownList ID="DDLValidity1" runat="server"><asp:ListItem Value="0">----Select----</asp:ListItem><asp:ListItem Value="1">Life Time</asp:ListItem><asp:ListItem Value="2">Expire On</asp:ListItem></asp:DropDownList>
<div id="infoDtTime" runat="server"></div>
<asp:HiddenField ID="HdnUrl" runat="server" />
<a id="A2" runat="server"></a>
<asp:FileUpload ID="FlUpload" runat="server" />
<asp:LinkButton ID="LnkShowAttach" runat="server" />
<asp:Panel ID="PanAttach" runat="server" />
<asp:HiddenField ID="HdnAttachCount" runat="server" />
<asp:LinkButton ID="LnkHideAttach" runat="server" Text="Hide attachments" />
<a id="lnkdel" onserverclick="lnkdel_ServerClick" runat="server">Delete</a>
<asp:HiddenField ID="HdnRowNumber" runat="server" />
<asp:LinkButton ID="LnkDelAttach" OnClick="LnkDelAttach_Click" runat="server" Text="Delete attachment" />
<asp:HiddenField ID="HdnRowNumberAt" runat="server" />
<a id="lnkApprov" onserverclick="lnkApprov_ServerClick" runat="server">Approve</a>
<a id="A3_1" runat="server">Preview</a>
<asp:Image ID="img3_1" runat="server" />
<div id="divpreview" runat="server"></div>
<asp:Panel ID="Pnlgrid" runat="server" />
<asp:HiddenField ID="HdnShowDoc" runat="server" />
<a id="A1" OnServerClick="A1_ServerClick" runat="server">Save</a>
<iframe id="iframeViewDoc" runat="server"></iframe>
<asp:LinkButton ID="lnkSave" runat="server" Text="Save" />
<asp:Label ID="Label4" runat="server" />
<asp:Image ID="ImgLogo" runat="server" />
<asp:HiddenField ID="HdnInsertUpdate" runat="server" />
<dms:DMSTime ID="TxtSMSTime" runat="server" />
<asp:Label ID="Label3" runat="server" />
<asp:LinkButton ID="lnkprint" runat="server" Text="Print" />
<a id="lnkAttachFile" onserverclick="lnkAttachFile_ServerClick" runat="server">Scan attachment</a>
<asp:FileUpload ID="FlUploadAttach" runat="server" />
<a id="lnkAddMore" onserverclick="lnkAddMore_ServerClick" runat="server">Add more</a>
<div id="divatpanel" runat="server"></div>
<asp:TextBox ID="TxtClintID1" runat="server" />
<asp:TextBox ID="TxtClintNm1" runat="server" />
<div id="show" OnServerClick="show_ServerClick" runat="server"></div>
<div id="SaveAttach" OnServerClick="SaveAttach_ServerClick" runat="server"></div>
<asp:HiddenField ID="HdnScanOrBrowse" runat="server" />
<asp:LinkButton ID="lnkNew" runat="server" Text="New" />
<a id="lnkNewWord" onserverclick="lnkNewWord_ServerClick" runat="server">New Word document</a>
<a id="lnkNewExcel" onserverclick="lnkNewExcel_ServerClick" runat="server">New Excel sheet</a>
<asp:LinkButton ID="LnkOpenFile" OnClick="LnkOpenFile_Click" runat="server" Text="Open file" />
<asp:LinkButton ID="lnksearch" runat="server" Text="Search" />
<asp:LinkButton ID="lnkassign" runat="server" Text="Assign" />
<asp:Image ID="Image2" runat="server" />
<asp:LinkButton ID="lnkmsg" runat="server" Text="Messages" />
<asp:LinkButton ID="lnkweb" runat="server" Text="Web" />
<asp:LinkButton ID="lnkreports" runat="server" Text="Reports" />
<asp:LinkButton ID="lnkprint1" runat="server" Text="Print" />
<asp:LinkButton ID="lnkHelp" runat="server" Text="Help" />
<asp:LinkButton ID="lnkLogoff" runat="server" Text="Log off" />
<div id="leftimgs" runat="server"></div>
<asp:LinkButton ID="lnkImport" runat="server" Text="Import" />
<div id="listSendTo" runat="server"></div>
<asp:LinkButton ID="lnksplit" runat="server" Text="Split" />
<asp:Label ID="LblSpace" runat="server" />
<asp:Image ID="ImgSpace" runat="server" />
<asp:Button ID="Btnccode" OnClick="Btnccode_Click" runat="server" Text="Select party" />
<asp:HiddenField ID="Hdnclientcode" runat="server" />
<a id="lnkUnApprove" onserverclick="lnkUnApprove_ServerClick" runat="server">Approval</a>
<a id="lnkorganizer" onserverclick="lnkorganizer_ServerClick" runat="server">Organizer</a>
<asp:LinkButton ID="lnksetup" runat="server" Text="Setup" />
<a id="lnkEWS" onserverclick="lnkEWS_ServerClick" runat="server">EWI</a>
<a id="LnkScan" onserverclick="LnkScan_ServerClick" runat="server">Scan</a>
<asp:DropDownList ID="ddlTemplate" DataTextField="temp_doctype" DataValueField="temp_id" OnSelectedIndexChanged="ddlTemplate_SelectedIndexChanged" AutoPostBack="true" runat="server" />
<div id="info14" runat="server"></div>
<a id="lnkhome" onserverclick="lnkhome_ServerClick" runat="server">Home</a>
<div id="info23" runat="server"></div>
<div id="info25" runat="server"></div>
<div id="info27" runat="server"></div>
<div id="info210" runat="server"></div>
<asp:Label ID="lblWlCm" runat="server" />
<asp:LinkButton ID="LnkBtnLogOut" OnClick="LnkBtnLogOut_Click" runat="server" Text="Log out" />
<asp:GridView ID="Grd_DocDetail" OnSelectedIndexChanged="Grd_DocDetail_SelectedIndexChanged" AutoPostBack="true" OnRowDataBound="Grd_DocDetail_RowDataBound" AutoGenerateColumns="false" runat="server"><Columns>
<asp:TemplateField><ItemTemplate><asp:HiddenField ID="HdnDocID" Value='<%# Eval("Doc_id") %>' runat="server" /><asp:HiddenField ID="HdnVersion" Value='<%# Eval("Doc_Versionid") %>' runat="server" /></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="Doc_Title" /><asp:BoundField DataField="Doc_Sub" /><asp:BoundField DataField="LevelDescription" /><asp:BoundField DataField="Doc_Size" /><asp:BoundField DataField="username" /><asp:BoundField DataField="Doc_CreateDt" />
</Columns></asp:GridView>
<div id="thcap" runat="server"></div>
<asp:DropDownList ID="DDLSecuLvl1" runat="server" />
<asp:HiddenField ID="HdnShowSetting" runat="server" />
<asp:Label ID="LblDocType1" runat="server" />
<div id="info21" runat="server"></div>
<div id="info11" runat="server"></div>
<asp:Label ID="LblTitle1" runat="server" />
<asp:Label ID="LblTitle2" runat="server" />
<div id="info22" runat="server"></div>
<div id="info12" runat="server"></div>
<asp:Label ID="LblSub1" runat="server" />
<asp:Label ID="LblSub2" runat="server" />
<div id="info13" runat="server"></div>
<asp:Label ID="LblPerDoc1" runat="server" />
<asp:Label ID="LblPerDoc2" runat="server" />
<asp:Label ID="LblSecuLvl1" runat="server" />
<div id="info15" runat="server"></div>
<div id="info15c" runat="server"></div>
<div id="info125" runat="server"></div>
<asp:Label ID="LblClintId1" runat="server" />
<asp:Label ID="LblClintNm1" runat="server" />
<asp:Label ID="LblClintId2" runat="server" />
<asp:Label ID="LblClintNm2" runat="server" />
<div id="info26" runat="server"></div>
<div id="info16" runat="server"></div>
<asp:Label ID="LblDocNo1" runat="server" />
<asp:Label ID="LblDocNo2" runat="server" />
<div id="info17" runat="server"></div>
<asp:Label ID="LblCreator1" runat="server" />
<asp:Label ID="LblCreator2" runat="server" />
<div id="info28" runat="server"></div>
<div id="info18" runat="server"></div>
<asp:Label ID="LblOwner1" runat="server" />
<asp:Label ID="LblOwner2" runat="server" />
<div id="info29" runat="server"></div>
<div id="info19" runat="server"></div>
<asp:Label ID="LblPhyLoc1" runat="server" />
<asp:Label ID="LblPhyLoc2" runat="server" />
<div id="info111" runat="server"></div>
<asp:Label ID="LblOthLoc1" runat="server" />
<asp:Label ID="LblOthLoc2" runat="server" />
<div id="info211" runat="server"></div>
<div id="info112" runat="server"></div>
<asp:Label ID="LblDocDt1" runat="server" />
<asp:Label ID="LblDocDt2" runat="server" />
<div id="info212" runat="server"></div>
<div id="info113" runat="server"></div>
<asp:Label ID="LblTo" runat="server" />
<asp:Label ID="LblPerYr1" runat="server" />
<ajax:MaskedEditExtender ID="MaskedEditExtender1" runat="server" TargetControlID="TxtPerYr1" Mask="9999-99" />
<asp:TextBox ID="TxtPerYr1" runat="server" />
<asp:Label ID="LblPerYr2" runat="server" />
<div id="info213" runat="server"></div>
<div id="info114" runat="server"></div>
<asp:Label ID="LblDueDt1" runat="server" />
<asp:Label ID="LblDueDt2" runat="server" />
<div id="info214" runat="server"></div>
<div id="info115" runat="server"></div>
<asp:Label ID="LblFileDt1" runat="server" />
<asp:Label ID="LblFileDt2" runat="server" />
<div id="info215" runat="server"></div>
<div id="info116" runat="server"></div>
<asp:Label ID="LblValidity1" runat="server" />
<asp:Label ID="LblValidity2" runat="server" />
<div id="info216" runat="server"></div>
<div id="info117" runat="server"></div>
<asp:Label ID="LblStatus1" runat="server" />
<asp:Label ID="LblStatus2" runat="server" />
<div id="info217" runat="server"></div>
<div id="info118" runat="server"></div>
<asp:Label ID="LblRemark1" runat="server" />
<asp:Label ID="LblRemark2" runat="server" />
<div id="info218" runat="server"></div>
<div id="info119" runat="server"></div>
<asp:Label ID="LblHint1" runat="server" />
<asp:Label ID="LblHint2" runat="server" />
<asp:Label ID="LblSource2" runat="server" />
<asp:TextBox ID="TxtSource2" runat="server" />
<asp:Label ID="LblSource1" runat="server" />
<asp:TextBox ID="TxtSource1" runat="server" />
<div id="info219" runat="server"></div>
<div id="info120" runat="server"></div>
<asp:Label ID="LblEvent1" runat="server" />
<asp:Label ID="LblEvent2" runat="server" />
<div id="info220" runat="server"></div>
<div id="info121" runat="server"></div>
<asp:Label ID="LblNote1" runat="server" />
<asp:Label ID="LblNote2" runat="server" />
<div id="info221" runat="server"></div>
<div id="info122" runat="server"></div>
<asp:Label ID="LblCust11" runat="server" />
<asp:Label ID="LblCust21" runat="server" />
<div id="info222" runat="server"></div>
<div id="info123" runat="server"></div>
<asp:Label ID="LblCust12" runat="server" />
<asp:Label ID="LblCust22" runat="server" />
<div id="info223" runat="server"></div>
<div id="info124" runat="server"></div>
<asp:Label ID="LblCust13" runat="server" />
<asp:Label ID="LblCust23" runat="server" />
<asp:CheckBox ID="ChkAccess" runat="server" />
<asp:TextBox ID="TxtOwner1" runat="server" />
<asp:HiddenField ID="HdnScrollAmount" runat="server" />
<asp:HiddenField ID="HdnScrollLeft" runat="server" />
<asp:Button ID="BtnLoadDoc" OnClick="BtnLoadDoc_Click" runat="server" Text="Load document" />
<asp:Button ID="Btnpostback" OnClick="Btnpostback_Click" runat="server" Text="Refresh" />
<div id="bluemenu" runat="server"></div>
<asp:HiddenField ID="HdnFlash" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:TextBox ID="TxtTitle1" runat="server" />
<asp:TextBox ID="TxtSub1" runat="server" />
<asp:CheckBox ID="ChkPerDoc" runat="server" />
<asp:CheckBox ID="ChkAccessAll" runat="server" />
<asp:TextBox ID="TxtDocNo1" runat="server" />
<asp:TextBox ID="TxtCreator1" runat="server" />
<asp:TextBox ID="TxtPhyLoc1" runat="server" />
<asp:TextBox ID="TxtFileNo1" runat="server" />
<asp:TextBox ID="TxtOthLoc1" runat="server" />
<asp:DropDownList ID="DDLStatus1" runat="server"><asp:ListItem Value="0">----Select----</asp:ListItem><asp:ListItem Value="1">Done</asp:ListItem><asp:ListItem Value="2">Not Started</asp:ListItem><asp:ListItem Value="3">Hold</asp:ListItem><asp:ListItem Value="4">On Track</asp:ListItem><asp:ListItem Value="5">Critical</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="TxtRemark1" runat="server" />
<asp:TextBox ID="TxtHint1" runat="server" />
<asp:TextBox ID="TxtEvent1" runat="server" />
<asp:TextBox ID="TxtNote1" runat="server" />
<asp:TextBox ID="TxtCust11" runat="server" />
<asp:TextBox ID="TxtCust12" runat="server" />
<asp:TextBox ID="TxtCust13" runat="server" />
<asp:HiddenField ID="HdnFileExt" runat="server" />
<asp:GridView ID="GrdAttach" OnRowDataBound="GrdAttach_RowDataBound" AutoGenerateColumns="false" runat="server"><Columns>
<asp:TemplateField><ItemTemplate><asp:HiddenField ID="HdnAttachID" Value='<%# Eval("Attach_Id") %>' runat="server" /><asp:HiddenField ID="HdnAttachPID" Value='<%# Eval("Attach_PId") %>' runat="server" /><asp:HiddenField ID="HdnAttachExt" Value='<%# Eval("Attach_Ext") %>' runat="server" /><asp:TextBox ID="TxtAttName" Text='<%# Eval("Attach_Name") %>' runat="server" /></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="Doc_Size" />
</Columns></asp:GridView>
<asp:HiddenField ID="HdnFileNm" runat="server" />
<asp:HiddenField ID="HdnIsattach" runat="server" />
<asp:HiddenField ID="HdnRandomId" runat="server" />
<div id="UpdateProgress1" runat="server"></div>
</form></body></html>
