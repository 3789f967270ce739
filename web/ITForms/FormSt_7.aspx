<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" Culture="en-GB" Inherits="FormSt_7" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<asp:Button ID="btnNext" runat="server" Text="Next" />
<asp:Button ID="btnPreview" runat="server" Text="Preview" OnClick="btnPreview_Click" />
<asp:Button ID="btnPrevious" runat="server" Text="Previous" />
<fck:FCKeditor ID="FCKeditor1" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:TextBox ID="txtAppAdd" runat="server" />
<asp:TextBox ID="txtAppealDate" runat="server" />
<asp:TextBox ID="txtAppealNo" runat="server" />
<asp:TextBox ID="txtAppellant" runat="server" />
<asp:TextBox ID="txtCollectorate" runat="server" />
<asp:TextBox ID="txtCommuDate" runat="server" />
<asp:TextBox ID="txtDisputePeriod" runat="server" />
<asp:TextBox ID="txtGofAppeal" runat="server" />
<asp:TextBox ID="txtInterest" runat="server" />
<asp:TextBox ID="txtOfficerDesignation" runat="server" />
<asp:TextBox ID="txtOrderDate" runat="server" />
<asp:TextBox ID="txtPenalty" runat="server" />
<asp:TextBox ID="txtRefund" runat="server" />
<asp:TextBox ID="txtRespName" runat="server" />
<asp:TextBox ID="txtRespNameNAddress" runat="server" />
<asp:TextBox ID="txtTaxAmount" runat="server" />
<asp:TextBox ID="txtWhetherAppealed" runat="server" />
<ajax:TabContainer ID="TabC_Tabs" runat="server"><ajax:TabPanel ID="Tabs" runat="server" HeaderText="Tabs"><ContentTemplate></ContentTemplate></ajax:TabPanel></ajax:TabContainer>
</form></body></html>
