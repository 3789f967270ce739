<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_FORM4" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Button ID="btnSaveData" runat="server" Text="Save" OnClick="SaveData" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="LblResult" runat="server" />
<asp:TextBox ID="txtay" runat="server" />
<asp:TextBox ID="txtcertDate" runat="server" />
<asp:TextBox ID="txtcertno" runat="server" />
<asp:TextBox ID="txtdesig" runat="server" />
<asp:TextBox ID="txtDesignatedAuthority" runat="server" />
<asp:TextBox ID="txtnaeandaddress" runat="server" />
<asp:TextBox ID="txtpan" runat="server" />
<asp:TextBox ID="txtverifyaddress" runat="server" />
<asp:TextBox ID="txtverifyDate" runat="server" />
<asp:TextBox ID="txtverifyname" runat="server" />
<asp:TextBox ID="txtverifyplace" runat="server" />
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="TabPanel2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
