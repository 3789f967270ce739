<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" Inherits="FormSt_5New" %>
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
<asp:TextBox ID="txtAppDate" runat="server" />
<asp:TextBox ID="txtAppName" runat="server" />
<asp:TextBox ID="txtAppNo" runat="server" />
<asp:TextBox ID="TxtAssCode" runat="server" />
<asp:TextBox ID="txtAuthDesig" runat="server" />
<asp:TextBox ID="txtCommissionerate" runat="server" />
<asp:TextBox ID="txtCommuDate" runat="server" />
<asp:TextBox ID="txtDecision" runat="server" />
<asp:TextBox ID="txtDeposited" runat="server" />
<asp:TextBox ID="txtDesignation" runat="server" />
<asp:TextBox ID="TxtEmail" runat="server" />
<asp:TextBox ID="TxtFaxNo" runat="server" />
<asp:TextBox ID="txtHeard" runat="server" />
<asp:TextBox ID="txtInterest" runat="server" />
<asp:TextBox ID="txtNoticeAddApp" runat="server" />
<asp:TextBox ID="txtNoticeAddResp" runat="server" />
<asp:TextBox ID="txtOrderDate" runat="server" />
<asp:TextBox ID="txtOrderNo" runat="server" />
<asp:TextBox ID="TxtP11" runat="server" />
<asp:TextBox ID="TxtP14ii" runat="server" />
<asp:TextBox ID="TxtP14Int" runat="server" />
<asp:TextBox ID="TxtP14Penalty" runat="server" />
<asp:TextBox ID="TxtP15" runat="server" />
<asp:TextBox ID="TxtP16" runat="server" />
<asp:TextBox ID="TxtP17p1" runat="server" />
<asp:TextBox ID="TxtP17p2" runat="server" />
<asp:TextBox ID="TxtP18" runat="server" />
<asp:TextBox ID="TxtP19" runat="server" />
<asp:TextBox ID="TxtP20" runat="server" />
<asp:TextBox ID="TxtP21" runat="server" />
<asp:TextBox ID="TxtP22" runat="server" />
<asp:TextBox ID="TxtPAN" runat="server" />
<asp:TextBox ID="TxtPCode" runat="server" />
<asp:TextBox ID="txtPenalty" runat="server" />
<asp:TextBox ID="txtPeriod" runat="server" />
<asp:TextBox ID="TxtPhone" runat="server" />
<asp:TextBox ID="txtRefund" runat="server" />
<asp:TextBox ID="txtRespondent" runat="server" />
<asp:TextBox ID="TxtSNO6NewDes" runat="server" />
<asp:TextBox ID="txtStatement" runat="server" />
<asp:TextBox ID="txtTaxAmount" runat="server" />
<ajax:TabContainer ID="TabC_Tabs" runat="server"><ajax:TabPanel ID="Tabs" runat="server" HeaderText="Tabs"><ContentTemplate></ContentTemplate></ajax:TabPanel></ajax:TabContainer>
</form></body></html>
