<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_ApplicationForms_ApplicationVAT19" EnableEventValidation="false" ValidateRequest="false" %>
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
<asp:TextBox ID="TXTVerifyPlace" runat="server" />
<asp:TextBox ID="TXTVerifyStatus" runat="server" />
<asp:TextBox ID="TxtBalanceDemand" runat="server" />
<asp:TextBox ID="TxtDTDeclarationDate" runat="server" />
<asp:TextBox ID="TxtDeclarationName" runat="server" />
<asp:TextBox ID="TxtDeclarationPlace" runat="server" />
<asp:TextBox ID="TxtDeclarationStatus" runat="server" />
<asp:TextBox ID="TxtDemandCreated" runat="server" />
<asp:TextBox ID="TxtDemanddeposited" runat="server" />
<asp:TextBox ID="TxtDtVerifyDate" runat="server" />
<asp:TextBox ID="TxtPeriodNoOfInst" runat="server" />
<asp:TextBox ID="TxtPeriodOrder" runat="server" />
<asp:TextBox ID="TxtSections" runat="server" />
<asp:TextBox ID="TxtToName" runat="server" />
<asp:TextBox ID="TxtVerifyName" runat="server" />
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
<asp:Button ID="Button1" runat="server" Text="Annexure" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" Text="Save and exit" OnClick="Button2_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
</ajax:TabContainer>
</form></body></html>
