<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_OtherForms_FrmRvat27" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:TextBox ID="Txt_OrderDate" runat="server" />
<asp:TextBox ID="Txt_PassedBy" runat="server" />
<asp:TextBox ID="Txt_To_1" runat="server" />
<asp:Label ID="LblDealer" runat="server" />
<asp:TextBox ID="txtDealer" runat="server" />
<asp:Label ID="LblVat" runat="server" />
<asp:TextBox ID="txtVat" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:Panel ID="Panel31" runat="server" />
<asp:TextBox ID="Txt_DateofService" runat="server" />
<asp:TextBox ID="Txt_SectionUnderWhichOrderPassed" runat="server" />
<asp:TextBox ID="Txt_DisputRelease_From" runat="server" />
<asp:TextBox ID="Txt_DisputRelease_To" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
<asp:TextBox ID="Txt_A_1" runat="server" />
<asp:TextBox ID="Txt_A_2" runat="server" />
<asp:TextBox ID="Txt_A_3" runat="server" />
<asp:TextBox ID="Txt_B_1" runat="server" />
<asp:TextBox ID="Txt_B_2" runat="server" />
<asp:TextBox ID="Txt_C_1" runat="server" />
<asp:TextBox ID="Txt_C_2" runat="server" />
<asp:TextBox ID="Txt_D_1" runat="server" />
<asp:TextBox ID="Txt_D_2" runat="server" />
<asp:TextBox ID="Txt_D_3" runat="server" />
<asp:Panel ID="Panel2" runat="server" />
<asp:TextBox ID="Txt_ReliefClaimed" runat="server" />
<asp:RadioButtonList ID="RdoOpt_8_YesNo" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_9_YesNo" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="Txt_AppeledGroup" runat="server" />
<asp:TextBox ID="txtDate1" runat="server" />
<asp:TextBox ID="txtName1" runat="server" />
<asp:TextBox ID="txtPlace1" runat="server" />
<asp:TextBox ID="txtStatus1" runat="server" />
<asp:RadioButtonList ID="RdoOpt_IWe" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RdoOpt_IWe_SelectedIndexChanged"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_MyOur" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="veri_date" runat="server" />
<asp:TextBox ID="veri_name" runat="server" />
<asp:TextBox ID="veri_place" runat="server" />
<asp:TextBox ID="veri_status" runat="server" />
<asp:Button ID="Button2" runat="server" Text="Save and exit" OnClick="Button2_Click" />
<asp:Panel ID="Panel3" runat="server" />
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" />
<ajax:TabPanel ID="TabPanel2" runat="server" />
<ajax:TabPanel ID="TabPanel3" runat="server" />
</ajax:TabContainer>
</form></body></html>
