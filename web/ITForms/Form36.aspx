<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" Inherits="ITForms_deploy.ITForms_Form36" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager2" runat="server" />
<asp:Button ID="btnSaveData" runat="server" Text="Save" OnClick="SaveData" />
<asp:Button ID="btnExit" runat="server" Text="Exit" />
<fck:FCKeditor ID="FCKeditor1" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="Label3" runat="server" />
<asp:Label ID="Label4" runat="server" />
<asp:Label ID="Label5" runat="server" />
<asp:Label ID="Label6" runat="server" />
<asp:Label ID="Label7" runat="server" />
<asp:Label ID="Label8" runat="server" />
<asp:Label ID="Label9" runat="server" />
<asp:Panel ID="Panel3" runat="server" />
<asp:TextBox ID="txt3A" runat="server" />
<asp:TextBox ID="txt3B" runat="server" />
<asp:TextBox ID="txtAppealNo" runat="server" />
<asp:TextBox ID="txtAppealOf" runat="server" />
<asp:TextBox ID="txtAppellent" runat="server" />
<asp:TextBox ID="txtp1" runat="server" />
<asp:TextBox ID="txtp10" runat="server" />
<asp:TextBox ID="txtp11" runat="server" />
<asp:TextBox ID="txtp12" runat="server" />
<asp:TextBox ID="txtp2" runat="server" />
<asp:TextBox ID="txtp3" runat="server" />
<asp:TextBox ID="txtp4" runat="server" />
<asp:TextBox ID="txtp5" runat="server" />
<asp:TextBox ID="txtp6" runat="server" />
<asp:TextBox ID="txtp7" runat="server" />
<asp:TextBox ID="txtp8" runat="server" />
<asp:TextBox ID="txtp9" runat="server" />
<asp:TextBox ID="txtVersus" runat="server" />
<asp:UpdatePanel ID="up1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="TabPanel2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel3" runat="server" HeaderText="TabPanel3"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
<input type="text" id="txtTribunal" runat="server" />
</form></body></html>
