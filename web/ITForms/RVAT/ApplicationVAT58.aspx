<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_ApplicationForms_ApplicationVAT58" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:TextBox ID="TxtTO" runat="server" />
<asp:Label ID="LblDealer" runat="server" />
<asp:TextBox ID="txtDealer" runat="server" />
<asp:Label ID="LblVat" runat="server" />
<asp:TextBox ID="txtVat" runat="server" />
<asp:Label ID="LblPan" runat="server" />
<asp:TextBox ID="txtPan" runat="server" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<table><tr><td id="Td2" runat="server"></td></tr></table>
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<table><tr><td id="Td3" runat="server"></td></tr></table>
<table><tr><td id="Td4" runat="server"></td></tr></table>
<asp:TextBox ID="txtBuilding" runat="server" />
<table><tr><td id="Td5" runat="server"></td></tr></table>
<table><tr id="Tr2" runat="server"><td></td></tr></table>
<table><tr><td id="Td6" runat="server"></td></tr></table>
<asp:TextBox ID="txtArea" runat="server" />
<table><tr><td id="Td7" runat="server"></td></tr></table>
<table><tr><td id="Td8" runat="server"></td></tr></table>
<asp:TextBox ID="txtLocality" runat="server" />
<table><tr><td id="Td9" runat="server"></td></tr></table>
<table><tr id="Tr3" runat="server"><td></td></tr></table>
<table><tr><td id="Td10" runat="server"></td></tr></table>
<asp:TextBox ID="txtCity" runat="server" />
<table><tr><td id="Td11" runat="server"></td></tr></table>
<table><tr><td id="Td12" runat="server"></td></tr></table>
<asp:TextBox ID="txtPin" runat="server" />
<table><tr><td id="Td13" runat="server"></td></tr></table>
<table><tr id="Tr4" runat="server"><td></td></tr></table>
<table><tr><td id="Td14" runat="server"></td></tr></table>
<asp:TextBox ID="txtState" runat="server" />
<table><tr><td id="Td15" runat="server"></td></tr></table>
<table><tr><td id="Td16" runat="server"></td></tr></table>
<asp:TextBox ID="txtTel" runat="server" />
<table><tr><td id="Td17" runat="server"></td></tr></table>
<table><tr id="Tr5" runat="server"><td></td></tr></table>
<table><tr><td id="Td18" runat="server"></td></tr></table>
<asp:TextBox ID="txtFaxNo" runat="server" />
<table><tr><td id="Td19" runat="server"></td></tr></table>
<table><tr><td id="Td20" runat="server"></td></tr></table>
<asp:TextBox ID="txtEmail" runat="server" />
<table><tr><td id="Td21" runat="server"></td></tr></table>
<table><tr id="Tr6" runat="server"><td></td></tr></table>
<table id="TABLE1" runat="server"><tr><td></td></tr></table>
<asp:TextBox ID="TxtDtDateofOrder" runat="server" />
<asp:TextBox ID="TxtDTServiceDate" runat="server" />
<asp:TextBox ID="TxtSection" runat="server" />
<asp:RadioButtonList ID="RdoAuthority6" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
<asp:TextBox ID="TxtDTFillingDate" runat="server" />
<asp:TextBox ID="TxtGroundforRectification" runat="server" />
<asp:TextBox ID="TxtDeclarationPlace" runat="server" />
<asp:TextBox ID="TxtDeclarationName" runat="server" />
<asp:TextBox ID="TxtDTDeclarationDate" runat="server" />
<asp:TextBox ID="TxtDeclarationStatus" runat="server" />
<asp:TextBox ID="TXTVerifyPlace" runat="server" />
<asp:TextBox ID="TxtVerifyName" runat="server" />
<asp:TextBox ID="TxtDtVerifyDate" runat="server" />
<asp:TextBox ID="TXTVerifyStatus" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
<asp:Panel ID="Panel2" runat="server" />
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="TabPanel2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
