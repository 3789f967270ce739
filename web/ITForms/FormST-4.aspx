<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" Culture="en-GB" Inherits="FormSt_4" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<asp:Button ID="btnNext" runat="server" Text="Next" />
<asp:Button ID="btnPreview" runat="server" Text="Preview" OnClick="btnPreview_Click" />
<asp:Button ID="btnPrevious" runat="server" Text="Previous" />
<asp:Button ID="Button1" runat="server" />
<fck:FCKeditor ID="FCKeditor1" runat="server" />
<asp:HiddenField ID="HdnCodeNo" runat="server" />
<asp:HiddenField ID="HdnId" runat="server" />
<asp:HiddenField ID="HdnQuarter" runat="server" />
<asp:HiddenField ID="hdnSrNo" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="lblhead1" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<ajax:MaskedEditExtender ID="MaskedEditExtender1" runat="server" />
<ajax:MaskedEditExtender ID="MaskedEditExtender2" runat="server" />
<asp:Panel ID="outerpanel" runat="server" />
<asp:TextBox ID="txtAppDate" runat="server" />
<asp:TextBox ID="txtAppName" runat="server" />
<asp:TextBox ID="txtAppNo" runat="server" />
<asp:TextBox ID="txtCommuDate" runat="server" />
<asp:TextBox ID="txtDeposited" runat="server" />
<asp:TextBox ID="txtDesignation" runat="server" />
<asp:TextBox ID="txtDisputePeriod" runat="server" />
<asp:TextBox ID="txtHeard" runat="server" />
<asp:TextBox ID="txtInterestAmount" runat="server" />
<asp:TextBox ID="txtNoticeAdd" runat="server" />
<asp:TextBox ID="txtPenaltyAmount" runat="server" />
<asp:TextBox ID="txtRefundAmount" runat="server" />
<asp:TextBox ID="txtStatement" runat="server" />
<asp:TextBox ID="txtTaxableValue" runat="server" />
<asp:TextBox ID="txtTaxAmount" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<ajax:TabContainer ID="Tabs" runat="server">
<ajax:TabPanel ID="TbPnl1" runat="server" HeaderText="TbPnl1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TbPnl2" runat="server" HeaderText="TbPnl2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TbPnl3" runat="server" HeaderText="TbPnl3"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
