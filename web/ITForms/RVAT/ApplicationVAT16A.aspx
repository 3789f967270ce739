<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_ApplicationForms_ApplicationVAT16A" EnableEventValidation="false" ValidateRequest="false" %>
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
<asp:RadioButtonList ID="RdoOpt_Dec2_IWe" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_Dec_Iwe" runat="server" OnSelectedIndexChanged="RdoOpt_Dec_Iwe_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_Dec_MyOur" runat="server"><asp:ListItem Value="0">My</asp:ListItem><asp:ListItem Value="1">Our</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_Shri_IWe" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_Shri_MyOur1" runat="server"><asp:ListItem Value="0">My</asp:ListItem><asp:ListItem Value="1">Our</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_Shri_MyOur2" runat="server"><asp:ListItem Value="0">My</asp:ListItem><asp:ListItem Value="1">Our</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_a_IWe" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_a_MeUs" runat="server"><asp:ListItem Value="0">Me</asp:ListItem><asp:ListItem Value="1">Us</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_b_IWe" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_b_MeUs" runat="server"><asp:ListItem Value="0">Me</asp:ListItem><asp:ListItem Value="1">Us</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_c_IWe" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_c_MyOur" runat="server"><asp:ListItem Value="0">My</asp:ListItem><asp:ListItem Value="1">Our</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_d_IWe" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_e_IWe" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="TXTVerifyPlace" runat="server" />
<asp:TextBox ID="TXTVerifyStatus" runat="server" />
<asp:TextBox ID="TxtDTChallan_DepositDate" runat="server" />
<asp:TextBox ID="TxtDTDeclarationDate" runat="server" />
<asp:TextBox ID="TxtDeclarationName" runat="server" />
<asp:TextBox ID="TxtDeclarationPlace" runat="server" />
<asp:TextBox ID="TxtDeclarationStatus" runat="server" />
<asp:TextBox ID="TxtDtVerifyDate" runat="server" />
<asp:TextBox ID="TxtVerifyName" runat="server" />
<asp:TextBox ID="Txt_Auth_Shri" runat="server" />
<asp:TextBox ID="Txt_Challan_Amount" runat="server" />
<asp:TextBox ID="Txt_DeclarationName" runat="server" />
<asp:TextBox ID="Txt_NoofBooks" runat="server" />
<asp:TextBox ID="Txt_To" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtDealer" runat="server" />
<asp:TextBox ID="txtDtReturn" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtFlatNo" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtVat" runat="server" />
<asp:Button ID="Button2" runat="server" Text="Save and exit" OnClick="Button2_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
</ajax:TabContainer>
</form></body></html>
