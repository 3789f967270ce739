<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_RegistrationForms_FormVAT04" EnableEventValidation="false" ValidateRequest="false" %>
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
<asp:RadioButtonList ID="Rdooptduplicate" runat="server"><asp:ListItem Value="0">Misplaced</asp:ListItem><asp:ListItem Value="1">Lost</asp:ListItem><asp:ListItem Value="2">Destroyed</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="TxtDTdatecertificate" runat="server" />
<asp:TextBox ID="TxtDTdateregistered" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtDealer" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtPan" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtVat" runat="server" />
<asp:TextBox ID="txtdate" runat="server" />
<asp:TextBox ID="txtplace" runat="server" />
<asp:TextBox ID="txtstatus" runat="server" />
<asp:TextBox ID="veri_date" runat="server" />
<asp:TextBox ID="veri_name" runat="server" />
<asp:TextBox ID="veri_place" runat="server" />
<asp:TextBox ID="veri_status" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
</form></body></html>
