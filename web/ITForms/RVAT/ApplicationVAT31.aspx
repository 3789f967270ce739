<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_ApplicationForms_ApplicationVAT31" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:CheckBoxList ID="CheckAplication" runat="server"><asp:ListItem Value="1">1</asp:ListItem><asp:ListItem Value="2">2</asp:ListItem><asp:ListItem Value="3">3</asp:ListItem><asp:ListItem Value="4">4</asp:ListItem></asp:CheckBoxList>
<asp:CheckBoxList ID="ChkBENCH" runat="server"><asp:ListItem Value="1">Jodhpur</asp:ListItem><asp:ListItem Value="2">Jaipur</asp:ListItem></asp:CheckBoxList>
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:RadioButtonList ID="RdoOptSonDoughter" runat="server"><asp:ListItem Value="0">Son</asp:ListItem><asp:ListItem Value="1">Daughter</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOptStatus" runat="server"><asp:ListItem Value="0">Proprietor</asp:ListItem><asp:ListItem Value="1">Partner</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOptWard" runat="server"><asp:ListItem Value="0">Ward</asp:ListItem><asp:ListItem Value="1">Circle</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOptZerox" runat="server"><asp:ListItem Value="0">Original</asp:ListItem><asp:ListItem Value="1">Photocopy</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOptstatusA1" runat="server"><asp:ListItem Value="0">Proprietor</asp:ListItem><asp:ListItem Value="1">Partner</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOptstatusA2" runat="server"><asp:ListItem Value="0">Proprietor</asp:ListItem><asp:ListItem Value="1">Partner</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOptstatusB1" runat="server"><asp:ListItem Value="0">Proprietor</asp:ListItem><asp:ListItem Value="1">Partner</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOptstatusB2" runat="server"><asp:ListItem Value="0">Proprietor</asp:ListItem><asp:ListItem Value="1">Partner</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="TxPage1_2Annexure" runat="server" />
<asp:TextBox ID="TxPage1_2To" runat="server" />
<asp:TextBox ID="TxPage1_Age" runat="server" />
<asp:TextBox ID="TxPage1_Date" runat="server" />
<asp:TextBox ID="TxPage1_I" runat="server" />
<asp:TextBox ID="TxPage1_Name" runat="server" />
<asp:TextBox ID="TxPage1_Place" runat="server" />
<asp:TextBox ID="TxPage1_SonDouOf" runat="server" />
<asp:TextBox ID="TxPage1_Status" runat="server" />
<asp:TextBox ID="TxPage1_VarDate" runat="server" />
<asp:TextBox ID="TxPage1_VarDay" runat="server" />
<asp:TextBox ID="TxPage1_VarMonth" runat="server" />
<asp:TextBox ID="TxPage1_VarName" runat="server" />
<asp:TextBox ID="TxPage1_VarOn" runat="server" />
<asp:TextBox ID="TxPage1_VarPlace" runat="server" />
<asp:TextBox ID="TxPage1_VarStatus" runat="server" />
<asp:TextBox ID="TxPage1_Year" runat="server" />
<asp:TextBox ID="TxPage2_Age" runat="server" />
<asp:TextBox ID="TxPage2_Date" runat="server" />
<asp:TextBox ID="TxPage2_I" runat="server" />
<asp:TextBox ID="TxPage2_Name" runat="server" />
<asp:TextBox ID="TxPage2_Place" runat="server" />
<asp:TextBox ID="TxPage2_So" runat="server" />
<asp:TextBox ID="TxPage2_Status" runat="server" />
<asp:TextBox ID="TxPage2_VarDate" runat="server" />
<asp:TextBox ID="TxPage2_VarDay" runat="server" />
<asp:TextBox ID="TxPage2_VarMonth" runat="server" />
<asp:TextBox ID="TxPage2_VarName" runat="server" />
<asp:TextBox ID="TxPage2_VarOn" runat="server" />
<asp:TextBox ID="TxPage2_VarPlace" runat="server" />
<asp:TextBox ID="TxPage2_VarStatus" runat="server" />
<asp:TextBox ID="TxtPetitioner" runat="server" />
<asp:TextBox ID="TxtRespondents" runat="server" />
<asp:TextBox ID="TxtShri" runat="server" />
<asp:TextBox ID="Txt_1_20" runat="server" />
<asp:TextBox ID="Txt_1_AppelNo" runat="server" />
<asp:TextBox ID="Txt_1_Appelents" runat="server" />
<asp:TextBox ID="Txt_1_Board" runat="server" />
<asp:TextBox ID="Txt_1_DecidedBy" runat="server" />
<asp:TextBox ID="Txt_1_Of" runat="server" />
<asp:TextBox ID="Txt_1_Respondents" runat="server" />
<asp:TextBox ID="Txt_2_PetitionerOn" runat="server" />
<asp:TextBox ID="Txt_3_Dated1" runat="server" />
<asp:TextBox ID="Txt_3_Dated2" runat="server" />
<asp:TextBox ID="Txt_3_Dated3" runat="server" />
<asp:TextBox ID="Txt_4_a" runat="server" />
<asp:TextBox ID="Txt_4_b" runat="server" />
<asp:TextBox ID="Txt_4_c" runat="server" />
<asp:TextBox ID="Txt_4_d" runat="server" />
<asp:TextBox ID="Txt_Human_Name" runat="server" />
<asp:TextBox ID="Txt_Human_Status" runat="server" />
<asp:TextBox ID="Txt_Var_Date" runat="server" />
<asp:TextBox ID="Txt_Var_Name" runat="server" />
<asp:TextBox ID="Txt_Var_Place" runat="server" />
<asp:TextBox ID="Txt_Var_Status" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
</ajax:TabContainer>
</form></body></html>
