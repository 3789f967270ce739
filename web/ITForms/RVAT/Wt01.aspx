<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Rvat_Wt01" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:HiddenField ID="HdnAddId2" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:Button ID="ImpAdd2" runat="server" Text="Select address" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:RadioButtonList ID="RdoOpt_IWe" runat="server" OnSelectedIndexChanged="RdoOpt_IWe_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_IWe1" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_IWe2" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_IWe3" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_IWe4" runat="server"><asp:ListItem Value="0">my</asp:ListItem><asp:ListItem Value="1">our</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="TxtBankName" runat="server" />
<asp:TextBox ID="TxtChallanNo" runat="server" />
<asp:TextBox ID="TxtDTVarDate" runat="server" />
<asp:TextBox ID="TxtNotifiNo" runat="server" />
<asp:TextBox ID="TxtTreasury" runat="server" />
<asp:TextBox ID="TxtVarDate" runat="server" />
<asp:TextBox ID="Txt_DealerName" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtArea2" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtBuilding2" runat="server" />
<asp:TextBox ID="txtCircle" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtCity2" runat="server" />
<asp:TextBox ID="txtDealer" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtEmail2" runat="server" />
<asp:TextBox ID="txtExemFeeAmt" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtFaxNo2" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtLocality2" runat="server" />
<asp:TextBox ID="txtNatureOfCont" runat="server" />
<asp:TextBox ID="txtPeriod" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtPin2" runat="server" />
<asp:TextBox ID="txtRegistration" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtState2" runat="server" />
<asp:TextBox ID="txtStatus" runat="server" />
<asp:TextBox ID="txtStatus2" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtTel2" runat="server" />
<asp:TextBox ID="txtWef" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" Text="Details 2" OnClick="Button2_Click" />
<asp:Button ID="Button4" runat="server" Text="Details 1" OnClick="Button4_Click" />
<asp:Button ID="btnBranch" runat="server" Text="Branches" OnClick="btnBranch_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
</ajax:TabContainer>
</form></body></html>
