<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" Inherits="FormSt_6New" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<asp:Button ID="btnNext" runat="server" Text="Next" />
<asp:Button ID="btnPreview" runat="server" Text="Preview" OnClick="btnPreview_Click" />
<asp:Button ID="btnPrevious" runat="server" Text="Previous" />
<asp:CheckBox ID="ChkLink1" runat="server" AutoPostBack="true" OnCheckedChanged="ChkLink1_CheckedChanged" />
<fck:FCKeditor ID="FCKeditor1" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Panel ID="PnlNew" runat="server" />
<asp:TextBox ID="txtAppealDate" runat="server" />
<asp:TextBox ID="txtAppealNo" runat="server" />
<asp:TextBox ID="txtAppellant" runat="server" />
<asp:TextBox ID="txtAppNoticeAddress" runat="server" />
<asp:TextBox ID="TxtAssCode" runat="server" />
<asp:TextBox ID="txtCollectorate" runat="server" />
<asp:TextBox ID="txtCrossObjDate" runat="server" />
<asp:TextBox ID="txtCrossObjNo" runat="server" />
<asp:TextBox ID="txtDisputePeriod" runat="server" />
<asp:TextBox ID="TxtEmail" runat="server" />
<asp:TextBox ID="TxtFaxNo" runat="server" />
<asp:TextBox ID="txtGofAppeal" runat="server" />
<asp:TextBox ID="txtInterestAmount" runat="server" />
<asp:TextBox ID="txtNoticeDate" runat="server" />
<asp:TextBox ID="txtOrderDate" runat="server" />
<asp:TextBox ID="txtOrderNo" runat="server" />
<asp:TextBox ID="TxtP10Bii" runat="server" />
<asp:TextBox ID="TxtP111" runat="server" />
<asp:TextBox ID="TxtP112" runat="server" />
<asp:TextBox ID="TxtP113" runat="server" />
<asp:TextBox ID="TxtP114" runat="server" />
<asp:TextBox ID="TxtP11B" runat="server" />
<asp:TextBox ID="TxtP12p1" runat="server" />
<asp:TextBox ID="TxtP12p2" runat="server" />
<asp:TextBox ID="TxtP13" runat="server" />
<asp:TextBox ID="TxtP14" runat="server" />
<asp:TextBox ID="TxtP8" runat="server" />
<asp:TextBox ID="TxtPAN" runat="server" />
<asp:TextBox ID="TxtPCode" runat="server" />
<asp:TextBox ID="txtPenaltyAmount" runat="server" />
<asp:TextBox ID="TxtPhone" runat="server" />
<asp:TextBox ID="txtRefundAmount" runat="server" />
<asp:TextBox ID="txtRespNoticeAdd" runat="server" />
<asp:TextBox ID="txtRespondent" runat="server" />
<asp:TextBox ID="TxtServInterest" runat="server" />
<asp:TextBox ID="TxtServPenalty" runat="server" />
<asp:TextBox ID="txtServTax" runat="server" />
<asp:TextBox ID="txtTaxAmount" runat="server" />
<asp:TextBox ID="txtWhetherAppealed" runat="server" />
<ajax:TabContainer ID="TabC_Tabs" runat="server"><ajax:TabPanel ID="Tabs" runat="server" HeaderText="Tabs"><ContentTemplate></ContentTemplate></ajax:TabPanel></ajax:TabContainer>
</form></body></html>
