<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_ApplicationForms_ApplicationVAT56" EnableEventValidation="false" ValidateRequest="false" %>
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
<asp:RadioButtonList ID="RdoPoint10" runat="server" />
<asp:RadioButtonList ID="RdoPoint12" runat="server" />
<asp:RadioButtonList ID="RdoPoint9" runat="server" />
<asp:TextBox ID="TxtAFullNameFirst" runat="server" />
<asp:TextBox ID="TxtARvatDate" runat="server" />
<asp:TextBox ID="TxtARvatPlace" runat="server" />
<asp:TextBox ID="TxtAStatus" runat="server" />
<asp:TextBox ID="TxtAuthority" runat="server" />
<asp:TextBox ID="TxtDateOfFilling" runat="server" />
<asp:TextBox ID="TxtDtDateOfOrder" runat="server" />
<asp:TextBox ID="TxtGroundfor" runat="server" />
<asp:TextBox ID="TxtPeriod" runat="server" />
<asp:TextBox ID="TxtPoint11_a1" runat="server" />
<asp:TextBox ID="TxtPoint11_a2" runat="server" />
<asp:TextBox ID="TxtPoint11_a3" runat="server" />
<asp:TextBox ID="TxtPoint11_b1" runat="server" />
<asp:TextBox ID="TxtPoint11_b2" runat="server" />
<asp:TextBox ID="TxtPoint11_b3" runat="server" />
<asp:TextBox ID="TxtSection" runat="server" />
<asp:TextBox ID="TxtToName" runat="server" />
<asp:TextBox ID="TxtVarFullNameFirst" runat="server" />
<asp:TextBox ID="TxtVarRvatDate" runat="server" />
<asp:TextBox ID="TxtVarRvatPlace" runat="server" />
<asp:TextBox ID="TxtVarStatus" runat="server" />
<asp:CheckBoxList ID="chkp9" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtDealer" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtPan" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtVat" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
</ajax:TabContainer>
</form></body></html>
