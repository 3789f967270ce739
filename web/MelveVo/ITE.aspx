<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/SetUpMaster.master" Inherits="MelveVo_ITE" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<script type="text/javascript" src="../RenlarelDMS/CaptureMaster.js"></script>
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Panel ID="PnlHeading" runat="server" />
<div id="Pnlgrid" runat="server"><asp:GridView ID="Grd" OnRowDataBound="Grd_RowDataBound" AutoGenerateColumns="false" runat="server"><Columns>
<asp:TemplateField HeaderText="Sr."><ItemTemplate><%# ++Srno %><asp:HiddenField ID="HdnTempId" Value='<%# Eval("temp_id") %>' runat="server" /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Template"><ItemTemplate><asp:TextBox ID="TxtDocType" Text='<%# Eval("temp_doctype") %>' runat="server" /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Alias"><ItemTemplate><asp:TextBox ID="TxtDocAlias" Text='<%# Eval("temp_docalias") %>' runat="server" /></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="temp_desc" HeaderText="Description" />
</Columns></asp:GridView></div>
<asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<a id="A2" OnServerClick="A2_ServerClick" runat="server">New</a>
<a id="LnkModify" OnServerClick="LnkModify_ServerClick" runat="server">Modify</a>
<a id="A3" OnServerClick="A3_ServerClick" runat="server">Delete</a>
<asp:HiddenField ID="HdnScrollAmount" Value="0" runat="server" />
<asp:HiddenField ID="HdnScrollLeft" Value="0" runat="server" />
<asp:Panel ID="pnlmain" runat="server">
<asp:Label ID="Lbltname" runat="server" />
<asp:TextBox ID="TxtTempName" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:TextBox ID="TxtAlias" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:TextBox ID="TxtDesc" runat="server" />
<asp:Label ID="Lblsr1" runat="server" />
<asp:Label ID="lblSecuLvl" runat="server" />
<asp:DropDownList ID="ddl1" runat="server" />
<div id="rows_in2" runat="server"></div>
<asp:Label ID="Lblsr2" runat="server" />
<asp:Label ID="lblDocLvl" runat="server" />
<asp:DropDownList ID="DDLSecuLvl" DataTextField="Level" DataValueField="LevelId" runat="server" />
<asp:Label ID="LblDeptSr" runat="server" />
<asp:Label ID="LblDept" runat="server" />
<asp:DropDownList ID="DDLDeptType" DataTextField="Deptt" DataValueField="DeptId" runat="server" />
<div id="rowss_inDept" runat="server"></div>
<asp:Label ID="LblRestFrom" runat="server" />
<asp:CheckBox ID="chkRestFrom" runat="server" />
<div id="rowss_in4" runat="server"></div>
<asp:Label ID="Lblsr3" runat="server" />
<asp:Label ID="LblPerDoc" runat="server" />
<asp:CheckBox ID="ChkPerDoc" runat="server" />
<div id="rowss_in5" runat="server"></div>
<asp:Label ID="LblShareWith" runat="server" />
<asp:CheckBox ID="ChkShareWith" runat="server" />
<div id="rowss_in6" runat="server"></div>
<asp:Label ID="Lblsr4" runat="server" />
<asp:Label ID="LblDocTile" runat="server" />
<asp:CheckBox ID="ChkDocTile" runat="server" />
<div id="rowss_in7" runat="server"></div>
<asp:Label ID="Lblsr5" runat="server" />
<asp:Label ID="LblDocSubject" runat="server" />
<asp:CheckBox ID="ChkDocSubject" runat="server" />
<asp:TextBox ID="TxtDefaltSubject" runat="server" />
<div id="rowss_in8" runat="server"></div>
<asp:Label ID="Lblsr6" runat="server" />
<asp:Label ID="LblDocNo" runat="server" />
<asp:CheckBox ID="ChkDocNo" runat="server" />
<asp:TextBox ID="TxtDefaultDocNo" runat="server" />
<div id="rowss_in9" runat="server"></div>
<asp:Label ID="Lblsr7" runat="server" />
<asp:Label ID="LblDocOwner" runat="server" />
<asp:CheckBox ID="ChkDocOwner" runat="server" />
<asp:TextBox ID="TxtDefaultOwner" runat="server" />
<div id="rowss_in10" runat="server"></div>
<asp:Label ID="Lblsr8" runat="server" />
<asp:Label ID="LblClientDetail" runat="server" />
<asp:CheckBox ID="ChkClientDetail" runat="server" />
<asp:TextBox ID="TxtDefaultClient" runat="server" />
<div id="rowss_in11" runat="server"></div>
<asp:Label ID="LblDirectAcess" runat="server" />
<asp:CheckBox ID="ChkDirectAcess" runat="server" />
<asp:RadioButtonList ID="RdoDocAcess" runat="server"><asp:ListItem Value="1">Shared</asp:ListItem><asp:ListItem Value="0">Personal</asp:ListItem></asp:RadioButtonList>
<div id="rowss_in12" runat="server"></div>
<asp:Label ID="Lblsr9" runat="server" />
<asp:Label ID="LblPhyAdd" runat="server" />
<asp:CheckBox ID="ChkPhyAdd" runat="server" />
<asp:TextBox ID="TxtDefaultPhyAdd" runat="server" />
<div id="rowss_in13" runat="server"></div>
<asp:Label ID="Lblsr10" runat="server" />
<asp:Label ID="LblOthLoc" runat="server" />
<asp:CheckBox ID="ChkOthLoc" runat="server" />
<asp:TextBox ID="TxtDefaultOthLoc" runat="server" />
<div id="rowss_in14" runat="server"></div>
<asp:Label ID="Lblsr11" runat="server" />
<asp:Label ID="LblDocCreator" runat="server" />
<asp:CheckBox ID="ChkDocCreator" runat="server" />
<asp:TextBox ID="TxtDefaultDocCreator" runat="server" />
<div id="rowss_in15" runat="server"></div>
<asp:Label ID="Lblsr12" runat="server" />
<asp:Label ID="LblDocCapturer" runat="server" />
<asp:CheckBox ID="ChkDocCapturer" runat="server" />
<asp:TextBox ID="TxtDefaultDocCapturer" runat="server" />
<div id="rowss_in16" runat="server"></div>
<asp:Label ID="Lblsr13" runat="server" />
<asp:Label ID="LblDocHolder" runat="server" />
<asp:CheckBox ID="ChkDocHolder" runat="server" />
<asp:TextBox ID="TxtDefaultDocHolder" runat="server" />
<div id="rowss_in17" runat="server"></div>
<asp:Label ID="Lblsr14" runat="server" />
<asp:Label ID="LblDocPrepDt" runat="server" />
<asp:CheckBox ID="ChkDocPrepDt" runat="server" />
<div id="rowss_in18" runat="server"></div>
<asp:Label ID="Lblsr15" runat="server" />
<asp:Label ID="LblDocPerYr" runat="server" />
<asp:CheckBox ID="ChkDocPerYr" runat="server" />
<asp:RadioButtonList ID="RdYrStyle" runat="server"><asp:ListItem Value="1">Financial Year</asp:ListItem><asp:ListItem Value="2">Assessment Year</asp:ListItem><asp:ListItem Value="3">Calendar Year</asp:ListItem><asp:ListItem Value="4">Month and Year</asp:ListItem></asp:RadioButtonList>
<div id="rowss_in19" runat="server"></div>
<asp:Label ID="Lblsr16" runat="server" />
<asp:Label ID="LblDuedt" runat="server" />
<asp:CheckBox ID="ChkDuedt" runat="server" />
<div id="rowss_in20" runat="server"></div>
<asp:Label ID="Lblsr17" runat="server" />
<asp:Label ID="LblDtofFile" runat="server" />
<asp:CheckBox ID="ChkDtofFile" runat="server" />
<div id="rowss_in21" runat="server"></div>
<asp:Label ID="Lblsr18" runat="server" />
<asp:Label ID="LblDocValidity" runat="server" />
<asp:CheckBox ID="ChkDocValidity" runat="server" />
<asp:DropDownList ID="DDLValidity1" runat="server"><asp:ListItem Value="0">----Select----</asp:ListItem><asp:ListItem Value="1">Life Time</asp:ListItem><asp:ListItem Value="2">Expire On</asp:ListItem></asp:DropDownList>
<div id="rowss_in22" runat="server"></div>
<asp:Label ID="Lblsr19" runat="server" />
<asp:Label ID="LblCaptureDt" runat="server" />
<asp:CheckBox ID="ChkCaptureDt" runat="server" />
<div id="rowss_in23" runat="server"></div>
<asp:Label ID="Lblsr20" runat="server" />
<asp:Label ID="LblDocModDt" runat="server" />
<asp:CheckBox ID="ChkDocModDt" runat="server" />
<div id="rowss_in24" runat="server"></div>
<asp:Label ID="Lblsr21" runat="server" />
<asp:Label ID="LblDocStatus" runat="server" />
<asp:CheckBox ID="ChkDocStatus" runat="server" />
<asp:DropDownList ID="DDLStatus1" runat="server"><asp:ListItem Value="0">----Select----</asp:ListItem><asp:ListItem Value="1">Done</asp:ListItem><asp:ListItem Value="2">Not Started</asp:ListItem><asp:ListItem Value="3">Hold</asp:ListItem><asp:ListItem Value="4">On Track</asp:ListItem><asp:ListItem Value="5">Critical</asp:ListItem></asp:DropDownList>
<div id="rowss_in25" runat="server"></div>
<asp:Label ID="Lblsr22" runat="server" />
<asp:Label ID="LblDocKey" runat="server" />
<asp:CheckBox ID="ChkDocKey" runat="server" />
<asp:TextBox ID="TxtDefaultDocKey" runat="server" />
<div id="rowss_in26" runat="server"></div>
<asp:Label ID="Lblsr23" runat="server" />
<asp:Label ID="LblDocSource" runat="server" />
<asp:CheckBox ID="ChkDocSource" runat="server" />
<asp:TextBox ID="TxtDefaultDocSource" runat="server" />
<div id="rowss_in27" runat="server"></div>
<asp:Label ID="Lblsr24" runat="server" />
<asp:Label ID="LblDocEvent" runat="server" />
<asp:CheckBox ID="ChkDocEvent" runat="server" />
<asp:TextBox ID="TxtDefaultDocEvent" runat="server" />
<div id="rowss_in28" runat="server"></div>
<asp:Label ID="Lblsr25" runat="server" />
<asp:Label ID="LblDocPlace" runat="server" />
<asp:CheckBox ID="ChkDocPlace" runat="server" />
<asp:TextBox ID="TxtDefaultDocPlace" runat="server" />
<div id="rowss_in29" runat="server"></div>
<asp:Label ID="Lblsr26" runat="server" />
<asp:Label ID="LblDocNote" runat="server" />
<asp:CheckBox ID="ChkDocNote" runat="server" />
<asp:TextBox ID="TxtDefaultDocNote" runat="server" />
<div id="rowss_in30" runat="server"></div>
<asp:Label ID="Lblsr27" runat="server" />
<asp:Label ID="LblCustom" runat="server" />
<div id="rowss_in31" runat="server"></div>
<asp:Label ID="LblCustom1" runat="server" />
<asp:CheckBox ID="ChkCustom1" runat="server" />
<asp:TextBox ID="TxtDefaultCustom1" runat="server" />
<div id="rowss_in32" runat="server"></div>
<asp:Label ID="LblCustom2" runat="server" />
<asp:CheckBox ID="ChkCustom2" runat="server" />
<asp:TextBox ID="TxtDefaultCustom2" runat="server" />
<div id="rowss_in33" runat="server"></div>
<asp:Label ID="LblCustom3" runat="server" />
<asp:CheckBox ID="ChkCustom3" runat="server" />
<asp:TextBox ID="TxtDefaultCustom3" runat="server" />
<div id="rowss_in34" runat="server"></div>
</asp:Panel>
<asp:Button ID="BtnLoadTemp" OnClick="BtnLoadTemp_Click" runat="server" Text="Load template" />
<asp:HiddenField ID="HdnRowNumber" runat="server" />
<asp:HiddenField ID="HdnOldValue" runat="server" />
<asp:UpdatePanel ID="Upnl1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</asp:Content>
