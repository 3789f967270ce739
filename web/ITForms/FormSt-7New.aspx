<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" Inherits="FormSt_7New" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<asp:Button ID="btnNext" runat="server" Text="Next" />
<asp:Button ID="btnPreview" runat="server" Text="Preview" OnClick="btnPreview_Click" />
<asp:Button ID="btnPrevious" runat="server" Text="Previous" />
<asp:Button ID="Button1" runat="server" />
<asp:CheckBox ID="ChkLink1" runat="server" AutoPostBack="true" OnCheckedChanged="ChkLink1_CheckedChanged" />
<fck:FCKeditor ID="FCKeditor1" runat="server" />
<asp:HiddenField ID="HdnCodeNo" runat="server" />
<asp:HiddenField ID="HdnId" runat="server" />
<asp:HiddenField ID="HdnQuarter" runat="server" />
<asp:HiddenField ID="hdnSrNo" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="Label10" runat="server" />
<asp:Label ID="Label11" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="Label4" runat="server" />
<asp:Label ID="Label5" runat="server" />
<asp:Label ID="Label8" runat="server" />
<asp:Label ID="Label9" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="lblhead1" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Panel ID="PnlNew" runat="server" />
<asp:Panel ID="pnlouter" runat="server" />
<asp:TextBox ID="txtAppAdd" runat="server" />
<asp:TextBox ID="txtAppealDate" runat="server" />
<asp:TextBox ID="txtAppealNo" runat="server" />
<asp:TextBox ID="txtAppellant" runat="server" />
<asp:TextBox ID="TxtAssCode" runat="server" />
<asp:TextBox ID="txtCollectorate" runat="server" />
<asp:TextBox ID="txtCommuDate" runat="server" />
<asp:TextBox ID="txtDisputePeriod" runat="server" />
<asp:TextBox ID="TxtEmail" runat="server" />
<asp:TextBox ID="TxtFaxNo" runat="server" />
<asp:TextBox ID="txtGofAppeal" runat="server" />
<asp:TextBox ID="txtHeard" runat="server" />
<asp:TextBox ID="txtInterest" runat="server" />
<asp:TextBox ID="txtOfficerDesignation" runat="server" />
<asp:TextBox ID="txtOrderDate" runat="server" />
<asp:TextBox ID="txtOrderNo" runat="server" />
<asp:TextBox ID="TxtP10" runat="server" />
<asp:TextBox ID="TxtP13" runat="server" />
<asp:TextBox ID="TxtP14p1" runat="server" />
<asp:TextBox ID="TxtP14p2" runat="server" />
<asp:TextBox ID="TxtP15" runat="server" />
<asp:TextBox ID="TxtP16" runat="server" />
<asp:TextBox ID="TxtP17" runat="server" />
<asp:TextBox ID="TxtP3" runat="server" />
<asp:TextBox ID="TxtPAN" runat="server" />
<asp:TextBox ID="TxtPCode" runat="server" />
<asp:TextBox ID="txtPenalty" runat="server" />
<asp:TextBox ID="TxtPhone" runat="server" />
<asp:TextBox ID="txtRefund" runat="server" />
<asp:TextBox ID="txtRespName" runat="server" />
<asp:TextBox ID="txtRespNameNAddress" runat="server" />
<asp:TextBox ID="txtTaxAmount" runat="server" />
<asp:TextBox ID="txtWhetherAppealed" runat="server" />
<ajax:TabContainer ID="Tabs" runat="server">
<ajax:TabPanel ID="TbPnl1" runat="server" HeaderText="TbPnl1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TbPnl2" runat="server" HeaderText="TbPnl2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TbPnl3" runat="server" HeaderText="TbPnl3"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
