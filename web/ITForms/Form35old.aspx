<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" Inherits="ITForms_Form35old" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Button ID="btnSaveData" runat="server" Text="Save" OnClick="SaveData" />
<fck:FCKeditor ID="FCKeditor1" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="LblResult" runat="server" />
<asp:TextBox ID="txtAppAdd" runat="server" />
<asp:TextBox ID="txtAppeal" runat="server" />
<asp:TextBox ID="txtAppealA" runat="server" />
<asp:TextBox ID="txtAppealB" runat="server" />
<asp:TextBox ID="txtAppealC" runat="server" />
<asp:TextBox ID="txtAppealD" runat="server" />
<asp:TextBox ID="txtAppealDate" runat="server" />
<asp:TextBox ID="txtAssDate" runat="server" />
<asp:TextBox ID="txtAssyr" runat="server" />
<asp:HiddenField ID="txtDesCom" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtPAN" runat="server" />
<asp:TextBox ID="txtPartAssess" runat="server" />
<asp:TextBox ID="txtpartiNoReturn" runat="server" />
<asp:TextBox ID="txtPartiReturn" runat="server" />
<asp:TextBox ID="txtRelClaimed" runat="server" />
<asp:TextBox ID="txtSection" runat="server" />
<asp:TextBox ID="txtserDt" runat="server" />
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="TabPanel2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
