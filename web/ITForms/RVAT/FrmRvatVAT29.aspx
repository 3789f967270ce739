<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_OtherForms_FrmRvatVAT29" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="HdnAddId1" runat="server" />
<asp:Button ID="ImpAdd1" runat="server" Text="Select address" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:RadioButtonList ID="RdoOpt_IWe" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoPenalty1" runat="server"><asp:ListItem Value="0">Penalty</asp:ListItem><asp:ListItem Value="1">Interest</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoPenalty2" runat="server"><asp:ListItem Value="0">Penalty</asp:ListItem><asp:ListItem Value="1">Interest</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="TxtA1" runat="server" />
<asp:TextBox ID="TxtA2" runat="server" />
<asp:TextBox ID="TxtA3" runat="server" />
<asp:TextBox ID="TxtAppealNo" runat="server" />
<asp:TextBox ID="TxtAppellents" runat="server" />
<asp:TextBox ID="TxtB1" runat="server" />
<asp:TextBox ID="TxtB2" runat="server" />
<asp:TextBox ID="TxtC1" runat="server" />
<asp:TextBox ID="TxtC2" runat="server" />
<asp:TextBox ID="TxtD1" runat="server" />
<asp:TextBox ID="TxtD2" runat="server" />
<asp:TextBox ID="TxtD3" runat="server" />
<asp:TextBox ID="TxtDTDisputReleaseFrom" runat="server" />
<asp:TextBox ID="TxtDTDisputReleaseTo" runat="server" />
<asp:TextBox ID="TxtDTOrderDate" runat="server" />
<asp:TextBox ID="TxtDtServiceDate" runat="server" />
<asp:TextBox ID="TxtE" runat="server" />
<asp:TextBox ID="TxtFilingDate" runat="server" />
<asp:TextBox ID="TxtPassedBy" runat="server" />
<asp:TextBox ID="TxtRespondents" runat="server" />
<asp:TextBox ID="TxtRespondentsName" runat="server" />
<asp:TextBox ID="TxtSectionOrderPassed" runat="server" />
<asp:TextBox ID="Txt_AppeledGroup" runat="server" />
<asp:TextBox ID="Txt_Date1" runat="server" />
<asp:TextBox ID="Txt_Date2" runat="server" />
<asp:TextBox ID="Txt_Name1" runat="server" />
<asp:TextBox ID="Txt_Name2" runat="server" />
<asp:TextBox ID="Txt_Place1" runat="server" />
<asp:TextBox ID="Txt_Place2" runat="server" />
<asp:TextBox ID="Txt_Status1" runat="server" />
<asp:TextBox ID="Txt_Status2" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtArea1" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtBuilding1" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtCity1" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtEmail1" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtFaxNo1" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtLocality1" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtPin1" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtState1" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtTel1" runat="server" />
<asp:Button ID="Button2" runat="server" Text="Save and exit" OnClick="Button2_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
</ajax:TabContainer>
</form></body></html>
