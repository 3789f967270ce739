<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form3" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Button ID="btnSaveData" runat="server" Text="Save" OnClick="SaveData" />
<asp:DropDownList ID="ddlCC" runat="server"><asp:ListItem>Principal Commissioner</asp:ListItem><asp:ListItem>Commissioner</asp:ListItem></asp:DropDownList>
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="LblResult" runat="server" />
<asp:TextBox ID="txtdated" runat="server" />
<asp:TextBox ID="txtdeclAddress" runat="server" />
<asp:TextBox ID="txtdeclpan" runat="server" />
<asp:TextBox ID="txtdesignation" runat="server" />
<asp:TextBox ID="txtfno" runat="server" />
<asp:TextBox ID="txtnamedeclarant" runat="server" />
<asp:TextBox ID="TxtPrincipal" runat="server" />
<asp:TextBox ID="txtverifyDate" runat="server" />
<asp:TextBox ID="txtverifyFName" runat="server" />
<asp:TextBox ID="txtverifyName" runat="server" />
<asp:TextBox ID="txtverifyplace" runat="server" />
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="TabPanel2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
