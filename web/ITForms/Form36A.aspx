<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" Inherits="ITForms_Form36A" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Button ID="btnSaveData" runat="server" Text="Save" OnClick="SaveData" />
<fck:FCKeditor ID="FCKeditor1" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:TextBox ID="txt1" runat="server" />
<asp:TextBox ID="txt2" runat="server" />
<asp:TextBox ID="txt3" runat="server" />
<asp:TextBox ID="txt4" runat="server" />
<asp:TextBox ID="txt6" runat="server" />
<asp:TextBox ID="txt7" runat="server" />
<asp:TextBox ID="txt8p" runat="server" />
<asp:TextBox ID="txtAppellant" runat="server" />
<asp:TextBox ID="txtbench" runat="server" />
<asp:TextBox ID="txtDate" runat="server" />
<asp:TextBox ID="txtRespondent" runat="server" />
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="TabPanel2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
