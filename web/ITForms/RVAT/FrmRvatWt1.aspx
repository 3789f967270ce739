<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_WorkContract_FrmRvatWt1" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="LblCode" runat="server" /> <asp:Label ID="LblHeading" runat="server" /> <asp:Label ID="LblAssYear" runat="server" />
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="Applicant"><ContentTemplate><asp:Panel ID="Panel1" runat="server">
Circle <asp:TextBox ID="txtCircle" runat="server" />
Name of the applicant <asp:TextBox ID="Txt_DealerName" runat="server" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<table id="TABLE1" runat="server"><tr id="Tr2" runat="server"><td id="Td2" runat="server">Address</td><td id="Td3" runat="server"><asp:Button ID="Button3" runat="server" Text="..." /></td><td id="Td4" runat="server">Building</td><td id="Td5" runat="server"><asp:TextBox ID="txtBuilding" runat="server" /></td></tr><tr id="Tr3" runat="server"><td id="Td6" runat="server">Area</td><td id="Td7" runat="server"><asp:TextBox ID="txtArea" runat="server" /></td><td id="Td8" runat="server">Locality</td><td id="Td9" runat="server"><asp:TextBox ID="txtLocality" runat="server" /></td></tr><tr id="Tr4" runat="server"><td id="Td10" runat="server">City</td><td id="Td11" runat="server"><asp:TextBox ID="txtCity" runat="server" /></td><td id="Td12" runat="server">PIN</td><td id="Td13" runat="server"><asp:TextBox ID="txtPin" runat="server" /></td></tr><tr id="Tr5" runat="server"><td id="Td14" runat="server">State</td><td id="Td15" runat="server"><asp:TextBox ID="txtState" runat="server" /></td><td id="Td16" runat="server">Telephone</td><td id="Td17" runat="server"><asp:TextBox ID="txtTel" runat="server" /></td></tr><tr id="Tr6" runat="server"><td id="Td18" runat="server">Fax</td><td id="Td19" runat="server"><asp:TextBox ID="txtFaxNo" runat="server" /></td><td id="Td20" runat="server">E-mail</td><td id="Td21" runat="server"><asp:TextBox ID="txtEmail" runat="server" /></td></tr></table>
Status <asp:TextBox ID="txtStatus2" runat="server" />
</asp:Panel></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="Place of business"><ContentTemplate><asp:Panel ID="Panel2" runat="server">
<asp:Label ID="LblTopHead66" runat="server" /> <asp:Label ID="LblHead66" runat="server" />
<table><tr id="Tr361" runat="server"><td id="Td661" runat="server"></td></tr></table>
<asp:HiddenField ID="HdnAddId12" runat="server" />
<table id="TABLE1234" runat="server"><tr id="Tr112" runat="server"><td id="Td122" runat="server">Address</td><td id="Td123" runat="server"><asp:Button ID="Button123" runat="server" Text="..." /></td><td id="Td42" runat="server">Building</td><td id="Td25" runat="server"><asp:TextBox ID="txtBuilding2" runat="server" /></td></tr><tr id="Tr23" runat="server"><td id="Td26" runat="server">Area</td><td id="Td27" runat="server"><asp:TextBox ID="txtArea2" runat="server" /></td><td id="Td28" runat="server">Locality</td><td id="Td29" runat="server"><asp:TextBox ID="txtLocality2" runat="server" /></td></tr><tr id="Tr24" runat="server"><td id="Td210" runat="server">City</td><td id="Td211" runat="server"><asp:TextBox ID="txtCity2" runat="server" /></td><td id="Td212" runat="server">PIN</td><td id="Td213" runat="server"><asp:TextBox ID="txtPin2" runat="server" /></td></tr><tr id="Tr25" runat="server"><td id="Td214" runat="server">State</td><td id="Td215" runat="server"><asp:TextBox ID="txtState2" runat="server" /></td><td id="Td216" runat="server">Telephone</td><td id="Td217" runat="server"><asp:TextBox ID="txtTel2" runat="server" /></td></tr><tr id="Tr26" runat="server"><td id="Td218" runat="server">Fax</td><td id="Td219" runat="server"><asp:TextBox ID="txtFaxNo2" runat="server" /></td><td id="Td202" runat="server">E-mail</td><td id="Td2122" runat="server"><asp:TextBox ID="txtEmail2" runat="server" /></td></tr></table>
With effect from <asp:TextBox ID="txtWef" runat="server" />
Period of exemption <asp:TextBox ID="txtPeriod" runat="server" />
</asp:Panel></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel3" runat="server" HeaderText="Contract and fee"><ContentTemplate><asp:Panel ID="Panel3" runat="server">
Nature of works contract <asp:TextBox ID="txtNatureOfCont" runat="server" />
Notification no. <asp:TextBox ID="TxtNotifiNo" runat="server" />
dated <asp:TextBox ID="TxtDTVarDate" runat="server" />
<asp:Button ID="Button4" runat="server" Text="Works contracts" OnClick="Button4_Click" />
Exemption fee <asp:TextBox ID="txtExemFeeAmt" runat="server" />
Challan no. <asp:TextBox ID="TxtChallanNo" runat="server" />
dated <asp:TextBox ID="TxtVarDate" runat="server" />
Bank <asp:TextBox ID="TxtBankName" runat="server" />
Treasury <asp:TextBox ID="TxtTreasury" runat="server" />
</asp:Panel></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel4" runat="server" HeaderText="Verification"><ContentTemplate><asp:Panel ID="Panel4" runat="server">
<asp:RadioButtonList ID="RdoOpt_IWe" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RdoOpt_IWe_SelectedIndexChanged"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_IWe1" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_IWe2" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_IWe3" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_IWe4" runat="server"><asp:ListItem Value="0">my</asp:ListItem><asp:ListItem Value="1">our</asp:ListItem></asp:RadioButtonList>
Status <asp:TextBox ID="txtStatus" runat="server" />
<asp:Button ID="Button2" runat="server" Text="Enclosures" OnClick="Button2_Click" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
</asp:Panel></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
