<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_mpvat_CSTA" EnableEventValidation="false" ValidateRequest="false" %>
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
<asp:RadioButtonList ID="Rdooptaccountsale" runat="server"><asp:ListItem Value="0" Selected="True">Monthly</asp:ListItem><asp:ListItem Value="1">Quarterly</asp:ListItem><asp:ListItem Value="2">Half-yearly</asp:ListItem><asp:ListItem Value="3">Yearly</asp:ListItem><asp:ListItem Value="4">Other</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="TxtAccountMakeup" runat="server" />
<asp:TextBox ID="TxtApplicantName" runat="server" />
<asp:TextBox ID="TxtDtDate" runat="server" />
<asp:TextBox ID="TxtI" runat="server" />
<asp:TextBox ID="TxtPrincipalPlaceName" runat="server" />
<asp:TextBox ID="TxtSonof" runat="server" />
<asp:TextBox ID="TxtStatee" runat="server" />
<asp:TextBox ID="TxtTo" runat="server" />
<asp:TextBox ID="Txtwholly" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtDealer" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtaccoutlanguage" runat="server" />
<asp:TextBox ID="txtbusinessfirststart" runat="server" />
<asp:TextBox ID="txtdistributionelecticity" runat="server" />
<asp:TextBox ID="txtfirstsale" runat="server" />
<asp:TextBox ID="txtgoodresale" runat="server" />
<asp:TextBox ID="txtgoodsale" runat="server" />
<asp:TextBox ID="txtmainly" runat="server" />
<asp:TextBox ID="txtmanager" runat="server" />
<asp:TextBox ID="txtmanufacture" runat="server" />
<asp:TextBox ID="txtmemberof" runat="server" />
<asp:TextBox ID="txtmining" runat="server" />
<asp:TextBox ID="txtpartly1" runat="server" />
<asp:TextBox ID="txtpartly2" runat="server" />
<asp:TextBox ID="txtpartly3" runat="server" />
<asp:TextBox ID="txtregistrationlicense" runat="server" />
<asp:TextBox ID="txtrelationshipperson" runat="server" />
<asp:TextBox ID="txtresale" runat="server" />
<asp:TextBox ID="txtstatus" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" Text="Business places" OnClick="Button2_Click" />
<asp:Button ID="Button3" runat="server" Text="Signatories" OnClick="Button3_Click" />
<asp:Button ID="Button4" runat="server" Text="Additional places" OnClick="Button4_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
</ajax:TabContainer>
</form></body></html>
