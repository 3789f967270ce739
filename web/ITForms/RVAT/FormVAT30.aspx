<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_OtherForms_FrmRvat30" EnableEventValidation="false" ValidateRequest="false" %>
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
<asp:TextBox ID="Txt_20_" runat="server" />
<asp:TextBox ID="Txt_A_1" runat="server" />
<asp:TextBox ID="Txt_A_2" runat="server" />
<asp:TextBox ID="Txt_AppellantNo" runat="server" />
<asp:TextBox ID="Txt_Appellants" runat="server" />
<asp:TextBox ID="Txt_B_1" runat="server" />
<asp:TextBox ID="Txt_B_2" runat="server" />
<asp:TextBox ID="Txt_C_1" runat="server" />
<asp:TextBox ID="Txt_C_2" runat="server" />
<asp:TextBox ID="Txt_C_3" runat="server" />
<asp:TextBox ID="Txt_DateofRecipt" runat="server" />
<asp:TextBox ID="Txt_DisputRelease_From" runat="server" />
<asp:TextBox ID="Txt_DisputRelease_To" runat="server" />
<asp:TextBox ID="Txt_II_Appellant" runat="server" />
<asp:TextBox ID="Txt_II_Cross_Objector" runat="server" />
<asp:TextBox ID="Txt_Respondents" runat="server" />
<asp:TextBox ID="Txt_of" runat="server" />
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
<asp:TextBox ID="txt_Cross_objections" runat="server" />
<asp:TextBox ID="txtdate1" runat="server" />
<asp:TextBox ID="txtdate2" runat="server" />
<asp:TextBox ID="txtname1" runat="server" />
<asp:TextBox ID="txtname2" runat="server" />
<asp:TextBox ID="txtplace1" runat="server" />
<asp:TextBox ID="txtplace2" runat="server" />
<asp:TextBox ID="txtstatus1" runat="server" />
<asp:TextBox ID="txtstatus2" runat="server" />
<asp:Button ID="Button2" runat="server" Text="Save and exit" OnClick="Button2_Click" />
<asp:Button ID="btn_D" runat="server" Text="Details" OnClick="btn_D_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
</ajax:TabContainer>
</form></body></html>
