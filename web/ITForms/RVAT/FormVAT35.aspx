<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_Register_FrmRvat35" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:RadioButtonList ID="RdoOptOriginalDuplicate" runat="server"><asp:ListItem Value="0">Original</asp:ListItem><asp:ListItem Value="1">Duplicate</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="TXTVerifyPlace" runat="server" />
<asp:TextBox ID="TXTVerifyStatus" runat="server" />
<asp:TextBox ID="TxtAgentRegNo" runat="server" />
<asp:TextBox ID="TxtDTdispatchGood" runat="server" />
<asp:TextBox ID="TxtDtVerifyDate" runat="server" />
<asp:TextBox ID="TxtTransporterName" runat="server" />
<asp:TextBox ID="TxtVehicleRegNo" runat="server" />
<asp:TextBox ID="TxtVerifyName" runat="server" />
<asp:TextBox ID="txtAgentnm" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtArea611" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtBuilding1" runat="server" />
<asp:TextBox ID="txtBuilding311" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtCity4111" runat="server" />
<asp:TextBox ID="txtDate1" runat="server" />
<asp:TextBox ID="txtDealer" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtEmail444" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtFaxNo333" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtLocality1" runat="server" />
<asp:TextBox ID="txtLocality811" runat="server" />
<asp:TextBox ID="txtName1" runat="server" />
<asp:TextBox ID="txtPan" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtPin333" runat="server" />
<asp:TextBox ID="txtPlace1" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtState333" runat="server" />
<asp:TextBox ID="txtStatus1" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtTel333" runat="server" />
<asp:TextBox ID="txtVat" runat="server" />
<asp:TextBox ID="txtarea1" runat="server" />
<asp:TextBox ID="txtcity1" runat="server" />
<asp:TextBox ID="txtemail1" runat="server" />
<asp:TextBox ID="txtfax1" runat="server" />
<asp:TextBox ID="txtpin1" runat="server" />
<asp:TextBox ID="txtstate1" runat="server" />
<asp:TextBox ID="txttel1" runat="server" />
<asp:Button ID="Button2" runat="server" Text="Save and exit" OnClick="Button2_Click" />
<asp:Button ID="btnGoods" runat="server" Text="Goods" OnClick="btnGoods_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
</ajax:TabContainer>
</form></body></html>
