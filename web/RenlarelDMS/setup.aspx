<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/SetUpMaster.master" Inherits="RenlarelDMS_setup" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<script type="text/javascript" src="../RenlarelDMS/CaptureMaster.js"></script>
<asp:Label ID="Label18" runat="server" />
<asp:TextBox ID="TxtDocType" runat="server" />
<a id="BtnCancel" OnServerClick="BtnCancel_Click" runat="server">Cancel</a>
<a id="BtnOk" OnServerClick="BtnOk_Click" runat="server">OK</a>
<div id="divDocdesc" runat="server"></div>
<div id="divMerge" style="display:none">
<asp:Label ID="Label2" runat="server" Text="Merge the documents of" />
<asp:DropDownList ID="ddldoctyp1" DataTextField="Level" DataValueField="LevelId" runat="server" />
<asp:Label ID="Label3" runat="server" Text="into" />
<asp:DropDownList ID="ddldoctyp2" DataTextField="Level" DataValueField="LevelId" runat="server" />
<a id="btnCancleMerge" href="#" onclick="return ShowMerge(false);" runat="server">Cancel</a>
<a id="btnOKMerge" href="#" onclick="return MergeDocType();" runat="server">OK</a>
</div>
<a id="BtnReset" OnServerClick="BtnReset_Click" runat="server">Reset</a>
<asp:TextBox ID="TxtTDoctype" runat="server" />
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:TreeView ID="TreeDocType" OnSelectedNodeChanged="TreeDocType_SelectedNodeChanged" runat="server" />
<asp:Panel ID="PaneTview" runat="server" />
<asp:UpdatePanel ID="Upnl1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<a id="BtnAddRoot" OnServerClick="BtnAddRoot_Click" runat="server">Add type</a>
<a id="BtnAddChild" OnServerClick="BtnAddChild_Click" runat="server">Add sub type</a>
<a id="BtnModiChild" OnServerClick="BtnModiChild_ServerClick" runat="server">Modify</a>
<a id="BtnDelChild" OnServerClick="BtnDelChild_Click" runat="server">Delete</a>
<a id="btnMerge" href="#" onclick="return ShowMerge(true);" runat="server">Merge types</a>
<asp:DropDownList ID="TxtDefaultLevel" DataTextField="Level" DataValueField="LevelId" runat="server" />
<asp:TextBox ID="TxtDepttype" runat="server" />
<asp:TreeView ID="TreeDepType" OnSelectedNodeChanged="TreeDepType_SelectedNodeChanged" runat="server" />
<asp:Panel ID="PaneTview1" runat="server" />
<asp:UpdatePanel ID="Upnl2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<a id="BtnAddDptRoot" OnServerClick="BtnAddDptRoot_Click" runat="server">Add department</a>
<a id="BtnAddDptChild" OnServerClick="BtnAddDptChild_Click" runat="server">Add sub department</a>
<a id="BtnModiDptChild" OnServerClick="BtnModiDptChild_ServerClick" runat="server">Modify</a>
<a id="BtnDelDptChild" OnServerClick="BtnDelDptChild_Click" runat="server">Delete</a>
<%-- hand-written: the edition hides (TDDept, divcond1, divcond6) what it undoes: the levels, versions, check-in/out --%>
<table><tr><td id="TDDept" runat="server">
<asp:TextBox ID="TxtDocSecLevlCptn" runat="server" />
<asp:TextBox ID="Txtlevel1" runat="server" />
<asp:CheckBox ID="Chklevel1" runat="server" />
<asp:TextBox ID="TxtDesc1" runat="server" />
<asp:TextBox ID="Txtlevel2" runat="server" />
<asp:CheckBox ID="Chklevel2" runat="server" />
<asp:TextBox ID="TxtDesc2" runat="server" />
<asp:TextBox ID="Txtlevel3" runat="server" />
<asp:CheckBox ID="Chklevel3" runat="server" />
<asp:TextBox ID="TxtDesc3" runat="server" />
<asp:TextBox ID="Txtlevel4" runat="server" />
<asp:CheckBox ID="Chklevel4" runat="server" />
<asp:TextBox ID="TxtDesc4" runat="server" />
<asp:TextBox ID="Txtlevel5" runat="server" />
<asp:CheckBox ID="Chklevel5" runat="server" />
<asp:TextBox ID="TxtDesc5" runat="server" />
<asp:TextBox ID="Txtlevel6" runat="server" />
<asp:CheckBox ID="Chklevel6" runat="server" />
<asp:TextBox ID="TxtDesc6" runat="server" />
</td></tr></table>
<asp:DropDownList ID="DdlSeclevel" runat="server" />
<asp:CheckBox ID="ChkRestrict" runat="server" />
<asp:TextBox ID="TxtRestrict" runat="server" />
<div id="divnotdone" runat="server"></div>
<asp:CheckBox ID="ChkPerDoc" runat="server" />
<asp:TextBox ID="TxtPerDoc" runat="server" />
<asp:CheckBox ID="ChkShareWith" runat="server" />
<asp:TextBox ID="TxtShareWith" runat="server" />
<asp:Label ID="Lblpt21" runat="server" />
<asp:CheckBox ID="ChkDocTitle" runat="server" />
<asp:TextBox ID="TxtDocTitle" runat="server" />
<asp:Label ID="Lblpt22" runat="server" />
<asp:CheckBox ID="ChkDocSub" runat="server" />
<asp:TextBox ID="TxtDocSub" runat="server" />
<asp:Label ID="Lblpt23" runat="server" />
<asp:CheckBox ID="ChkDocNo" runat="server" />
<asp:TextBox ID="TxtDocNo" runat="server" />
<asp:Label ID="Lblpt24" runat="server" />
<asp:CheckBox ID="ChkDocOwner" runat="server" />
<asp:TextBox ID="TxtDocOwner" runat="server" />
<asp:Label ID="Lblpt25" runat="server" />
<asp:CheckBox ID="ChkDocClient" runat="server" />
<asp:TextBox ID="TxtDocClientId" runat="server" />
<asp:TextBox ID="TxtDocClientNm" runat="server" />
<div id="divcond2" runat="server"></div>
<asp:RadioButtonList ID="RdoDocAcess" runat="server"><asp:ListItem Value="1">Shared</asp:ListItem><asp:ListItem Value="0">Personal</asp:ListItem></asp:RadioButtonList>
<div id="divcond7" runat="server"></div>
<asp:Label ID="Lblpt26" runat="server" />
<asp:CheckBox ID="ChkDocPhyAdd" runat="server" />
<asp:TextBox ID="TxtDocPhyAdd" runat="server" />
<asp:TextBox ID="TxtDocLocation" runat="server" />
<asp:Label ID="Lblpt27" runat="server" />
<asp:CheckBox ID="ChkDocOthLoc" runat="server" />
<asp:TextBox ID="TxtDocOthLoc" runat="server" />
<div id="divcond3" runat="server"></div>
<asp:Label ID="Lblpt28" runat="server" />
<asp:CheckBox ID="ChkDocCreator" runat="server" />
<asp:TextBox ID="TxtDocCreator" runat="server" />
<div id="divcond9" runat="server"></div>
<asp:Label ID="Lblpt29" runat="server" />
<asp:CheckBox ID="ChkDocCapturer" runat="server" />
<asp:TextBox ID="TxtDocCapturer" runat="server" />
<div id="divcond4" runat="server"></div>
<asp:Label ID="Lblpt210" runat="server" />
<asp:CheckBox ID="ChkDocHolder" runat="server" />
<asp:TextBox ID="TxtDocHolder" runat="server" />
<div id="divcond10" runat="server"></div>
<asp:Label ID="Label1" runat="server" />
<asp:CheckBox ID="CheckBox1" runat="server" />
<asp:TextBox ID="TextBox1" runat="server" />
<div id="div1" runat="server"></div>
<asp:Label ID="Lblpt31" runat="server" />
<asp:CheckBox ID="ChkDocPrepdt" runat="server" />
<asp:TextBox ID="TxtDcPdDt" runat="server" />
<asp:Label ID="Lblpt32" runat="server" />
<asp:CheckBox ID="ChkPertainYear" runat="server" />
<asp:TextBox ID="TxtDcPerYear" runat="server" />
<asp:RadioButtonList ID="RdYrStyle" runat="server"><asp:ListItem Value="1">Financial Year</asp:ListItem><asp:ListItem Value="2">Assessment Year</asp:ListItem><asp:ListItem Value="3">Calendar Year</asp:ListItem><asp:ListItem Value="4">Month and Year</asp:ListItem></asp:RadioButtonList>
<asp:Label ID="Lblpt33" runat="server" />
<asp:CheckBox ID="ChkDueDt" runat="server" />
<asp:TextBox ID="TxtDueDt" runat="server" />
<asp:Label ID="Lblpt34" runat="server" />
<asp:CheckBox ID="ChkDtOfFile" runat="server" />
<asp:TextBox ID="TxtDtOfFile" runat="server" />
<asp:Label ID="Lblpt35" runat="server" />
<asp:CheckBox ID="ChkDocValidity" runat="server" />
<asp:TextBox ID="TxtDocValidity" runat="server" />
<asp:RadioButtonList ID="RdoExpiryDt" runat="server"><asp:ListItem Value="1">Fixed date</asp:ListItem><asp:ListItem Value="2">Period from capture</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOnExpiry" runat="server"><asp:ListItem Value="1">Alert</asp:ListItem><asp:ListItem Value="2">Move to recycle bin</asp:ListItem><asp:ListItem Value="3">Delete</asp:ListItem></asp:RadioButtonList>
<div id="divcond8" runat="server"></div>
<asp:Label ID="Lblpt36" runat="server" />
<asp:CheckBox ID="ChkDocCptDt" runat="server" />
<asp:TextBox ID="TxtDocCptDt" runat="server" />
<asp:Label ID="Lblpt37" runat="server" />
<asp:CheckBox ID="ChkDocModiDt" runat="server" />
<asp:TextBox ID="TxtDocModiDt" runat="server" />
<div id="divModDate" runat="server"></div>
<div id="divcond1" runat="server">
<asp:Label ID="Lblpt38" runat="server" />
<asp:CheckBox ID="ChkDocVersion" runat="server" />
<asp:TextBox ID="TxtDocVersion" runat="server" />
<asp:CheckBox ID="ChkNewVersion" runat="server" />
<asp:CheckBox ID="ChkVersionUpto" runat="server" />
<ajax:NumericUpDownExtender ID="NumUpDown" runat="server" TargetControlID="NumUpDown" />
<asp:TextBox ID="TxtNumUpDown" runat="server" />
</div>
<div id="divcond5" runat="server"></div>
<asp:Label ID="Lblpt39" runat="server" />
<asp:RadioButtonList ID="RdoAfterCptr" runat="server"><asp:ListItem Value="1">Capture next</asp:ListItem><asp:ListItem Value="2">Show the document</asp:ListItem><asp:ListItem Value="3">Go to search</asp:ListItem></asp:RadioButtonList>
<asp:Label ID="Lblpt41" runat="server" />
<asp:CheckBox ID="ChkDocStatus" runat="server" />
<asp:TextBox ID="TxtDocStatus" runat="server" />
<asp:CheckBox ID="ChkDocRemark" runat="server" />
<asp:TextBox ID="TxtDocRemark" runat="server" />
<asp:Label ID="Lblpt42" runat="server" />
<asp:CheckBox ID="ChkDocHint" runat="server" />
<asp:TextBox ID="TxtDocHint" runat="server" />
<asp:Label ID="Lblpt43" runat="server" />
<asp:CheckBox ID="ChkDocSrc" runat="server" />
<asp:TextBox ID="TxtDocSrc" runat="server" />
<asp:Label ID="Lblpt44" runat="server" />
<asp:CheckBox ID="ChkDocEvnt" runat="server" />
<asp:TextBox ID="TxtDocEvnt" runat="server" />
<asp:Label ID="Lblpt45" runat="server" />
<asp:CheckBox ID="ChkDocPlace" runat="server" />
<asp:TextBox ID="TxtDocPlace" runat="server" />
<asp:Label ID="Lblpt46" runat="server" />
<asp:CheckBox ID="ChkDocNote" runat="server" />
<asp:TextBox ID="TxtDocNote" runat="server" />
<asp:TextBox ID="TxtCust1" runat="server" />
<asp:CheckBox ID="ChkCust1" runat="server" />
<asp:DropDownList ID="ddlcust1" runat="server" />
<asp:TextBox ID="TxtCust2" runat="server" />
<asp:CheckBox ID="ChkCust2" runat="server" />
<asp:DropDownList ID="ddlcust2" runat="server" />
<asp:TextBox ID="TxtCust3" runat="server" />
<asp:CheckBox ID="ChkCust3" runat="server" />
<asp:DropDownList ID="ddlcust3" runat="server" />
<asp:Button ID="btn1" runat="server" Text="Save" />
<asp:Button ID="btn2" runat="server" Text="Save" />
<asp:Label ID="Lblpt47" runat="server" />
<asp:CheckBox ID="ChkDefaultSearch" runat="server" />
<asp:TextBox ID="TxtDefaultSearch" runat="server" />
<asp:Label ID="Lblpt48" runat="server" />
<asp:CheckBox ID="ChkDefaultCapture" runat="server" />
<asp:TextBox ID="TxtDefaultCapture" runat="server" />
<asp:Label ID="Lblpt49" runat="server" />
<asp:CheckBox ID="ChkAutoPreview" runat="server" />
<asp:TextBox ID="TxtAutoPreview" runat="server" />
<asp:Label ID="Lblpt410" runat="server" />
<asp:CheckBox ID="ChkDefaultScreen" runat="server" />
<asp:DropDownList ID="DDLDefaultScreen" runat="server" />
<div id="divcond6" runat="server">
<asp:Label ID="Lblpt411" runat="server" />
<asp:CheckBox ID="ChkCheckinOut" runat="server" />
</div>
<asp:Label ID="Lblpt412" runat="server" />
<asp:CheckBox ID="ChkApproval" runat="server" />
<asp:Label ID="Lblpt415" runat="server" />
<asp:CheckBox ID="ChkTemplate" runat="server" />
<asp:Label ID="Lblpt413" runat="server" />
<asp:RadioButtonList ID="RdoSMS" runat="server"><asp:ListItem Value="1">Own account</asp:ListItem><asp:ListItem Value="2">Office account</asp:ListItem></asp:RadioButtonList>
<asp:Label ID="Lblpt414" runat="server" />
<asp:CheckBox ID="ChkScanSetting" runat="server" />
<asp:HiddenField ID="HdnDoctype" runat="server" />
<asp:HiddenField ID="HdnDeptype" runat="server" />
<asp:HiddenField ID="HdnOldValue" runat="server" />
<div id="Contant" runat="server"></div>
</asp:Content>
