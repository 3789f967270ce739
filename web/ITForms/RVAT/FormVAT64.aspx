<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_RegistrationForms_FormVAT64" EnableEventValidation="false" ValidateRequest="false" %>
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
<asp:RadioButtonList ID="RbtnSec2" runat="server" />
<asp:RadioButtonList ID="RdoOpt_2_II" runat="server" />
<asp:RadioButtonList ID="RdoOpt_By" runat="server" />
<asp:RadioButtonList ID="RdoOpt_HasHave" runat="server" />
<asp:RadioButtonList ID="RdoOpt_HasHave1" runat="server" />
<asp:RadioButtonList ID="RdoOpt_HeThey" runat="server" />
<asp:RadioButtonList ID="RdoOpt_HeThey1" runat="server" />
<asp:RadioButtonList ID="RdoOpt_HimThem" runat="server" />
<asp:RadioButtonList ID="RdoOpt_HimThem1" runat="server" />
<asp:RadioButtonList ID="RdoOpt_HimThem2" runat="server" />
<asp:RadioButtonList ID="RdoOpt_HimThem3" runat="server" />
<asp:RadioButtonList ID="RdoOpt_HimThem4" runat="server" />
<asp:RadioButtonList ID="RdoOpt_HimThem5" runat="server" />
<asp:RadioButtonList ID="RdoOpt_HimThem6" runat="server" />
<asp:RadioButtonList ID="RdoOpt_HimThem7" runat="server" />
<asp:RadioButtonList ID="RdoOpt_HimselfThemSelve" runat="server" />
<asp:RadioButtonList ID="RdoOpt_HisTheir" runat="server" />
<asp:RadioButtonList ID="RdoOpt_HisTheir1" runat="server" />
<asp:RadioButtonList ID="RdoOpt_IWe" runat="server" />
<asp:RadioButtonList ID="RdoOpt_IWe1" runat="server" />
<asp:RadioButtonList ID="RdoOpt_Security" runat="server" />
<asp:RadioButtonList ID="RdoOpt_UnderThe" runat="server" />
<asp:RadioButtonList ID="RdoOpt_amare" runat="server" />
<asp:RadioButtonList ID="RdoOpt_andOr" runat="server" />
<asp:RadioButtonList ID="RdoOpt_goods" runat="server" />
<asp:RadioButtonList ID="RdoOpt_myour" runat="server" />
<asp:RadioButtonList ID="RdoOpt_myourselve" runat="server" />
<asp:TextBox ID="TxtAge" runat="server" />
<asp:TextBox ID="TxtAmt1" runat="server" />
<asp:TextBox ID="TxtF_Name" runat="server" />
<asp:TextBox ID="TxtTxtAmtInWord" runat="server" />
<asp:TextBox ID="Txt_DealerName" runat="server" />
<div id="divMch" runat="server"></div>
<div id="divMch1" runat="server"></div>
<div id="divMch2" runat="server"></div>
<div id="divMch3" runat="server"></div>
<div id="divMch4" runat="server"></div>
<asp:TextBox ID="txt2_IV" runat="server" />
<asp:TextBox ID="txt7" runat="server" />
<asp:TextBox ID="txtAmt2_II" runat="server" />
<asp:TextBox ID="txtAmtWords2_II" runat="server" />
<asp:TextBox ID="txtAmtWords_7" runat="server" />
<asp:TextBox ID="txtAmt_7" runat="server" />
<asp:TextBox ID="txtAnd_7" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtDay" runat="server" />
<asp:TextBox ID="txtDealer1" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtFlatNo" runat="server" />
<asp:TextBox ID="txtImmovable1" runat="server" />
<asp:TextBox ID="txtImmovable2" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtMonth" runat="server" />
<asp:TextBox ID="txtOrderDesignation" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtStatus" runat="server" />
<asp:TextBox ID="txtSuretiesAddress1" runat="server" />
<asp:TextBox ID="txtSuretiesAddress2" runat="server" />
<asp:TextBox ID="txtSuretiesName1" runat="server" />
<asp:TextBox ID="txtSuretiesName2" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtWe_7" runat="server" />
<asp:TextBox ID="txtWitness1" runat="server" />
<asp:TextBox ID="txtWitness2" runat="server" />
<asp:TextBox ID="txtYear" runat="server" />
<asp:TextBox ID="txtamt2_III" runat="server" />
<asp:TextBox ID="txtamtWord2_IV" runat="server" />
<asp:TextBox ID="txtpresence1" runat="server" />
<asp:TextBox ID="txtpresence2" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
</ajax:TabContainer>
</form></body></html>
