<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_ApplicationForms_ApplicationVAT66" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblDealer" runat="server" />
<asp:TextBox ID="txtDealer" runat="server" />
<asp:Label ID="LblVat" runat="server" />
<asp:TextBox ID="txtVat" runat="server" />
<asp:Label ID="LblPan" runat="server" />
<asp:TextBox ID="txtPan" runat="server" />
<asp:HiddenField ID="HdnAddId12" runat="server" />
<table><tr><td id="Td12344" runat="server"></td></tr></table>
<asp:Button ID="ImpAdd1" runat="server" Text="Select address" />
<table><tr><td id="Td123455" runat="server"></td></tr></table>
<table><tr><td id="Td56" runat="server"></td></tr></table>
<asp:TextBox ID="txtBuilding1" runat="server" />
<table><tr><td id="Td57" runat="server"></td></tr></table>
<table><tr id="Tr8" runat="server"><td></td></tr></table>
<table><tr><td id="Td658" runat="server"></td></tr></table>
<asp:TextBox ID="txtArea1" runat="server" />
<table><tr><td id="Td587" runat="server"></td></tr></table>
<table><tr><td id="Td8555" runat="server"></td></tr></table>
<asp:TextBox ID="txtLocality1" runat="server" />
<table><tr><td id="Td9555" runat="server"></td></tr></table>
<table><tr id="Tr358" runat="server"><td></td></tr></table>
<table><tr><td id="Td1056" runat="server"></td></tr></table>
<asp:TextBox ID="txtCity1" runat="server" />
<table><tr><td id="Td1156" runat="server"></td></tr></table>
<table><tr><td id="Td1256" runat="server"></td></tr></table>
<asp:TextBox ID="txtPin1" runat="server" />
<table><tr><td id="Td1356" runat="server"></td></tr></table>
<table><tr id="Tr456" runat="server"><td></td></tr></table>
<table><tr><td id="Td1456" runat="server"></td></tr></table>
<asp:TextBox ID="txtState1" runat="server" />
<table><tr><td id="Td1556" runat="server"></td></tr></table>
<table><tr><td id="Td1656" runat="server"></td></tr></table>
<asp:TextBox ID="txtTel1" runat="server" />
<table><tr><td id="Td1756" runat="server"></td></tr></table>
<table><tr id="Tr557" runat="server"><td></td></tr></table>
<table><tr><td id="Td1857" runat="server"></td></tr></table>
<asp:TextBox ID="txtFaxNo1" runat="server" />
<table><tr><td id="Td1957" runat="server"></td></tr></table>
<table><tr><td id="Td2057" runat="server"></td></tr></table>
<asp:TextBox ID="txtEmail1" runat="server" />
<table><tr><td id="Td2157" runat="server"></td></tr></table>
<table><tr id="Tr657" runat="server"><td></td></tr></table>
<table id="TABLE2" runat="server"><tr><td></td></tr></table>
<asp:Panel ID="Panel1" runat="server" />
<asp:TextBox ID="TxtRegistraction" runat="server" />
<asp:TextBox ID="TxtReturn" runat="server" />
<asp:TextBox ID="TxtMatters" runat="server" />
<asp:TextBox ID="TxtRequireInformation" runat="server" />
<asp:TextBox ID="TxtDeclarationName" runat="server" />
<asp:TextBox ID="TxtDeclarationStatus" runat="server" />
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
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
<asp:Panel ID="Panel2" runat="server" />
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="TabPanel2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
