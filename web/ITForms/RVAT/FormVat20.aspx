<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_RefundForms_FormVat20" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:CheckBoxList ID="ChkVal" runat="server"><asp:ListItem Value="1">Officer</asp:ListItem><asp:ListItem Value="2">Authority</asp:ListItem><asp:ListItem Value="3">Court</asp:ListItem></asp:CheckBoxList>
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:TextBox ID="TxtAmount" runat="server" />
<asp:TextBox ID="TxtDTDate_of_order" runat="server" />
<asp:TextBox ID="TxtDTDate_of_order2" runat="server" />
<asp:TextBox ID="TxtDTPeriodFrom" runat="server" />
<asp:TextBox ID="TxtDTPeriodTo" runat="server" />
<asp:TextBox ID="TxtNameAuthority" runat="server" />
<asp:TextBox ID="TxtReason_Refund" runat="server" />
<asp:TextBox ID="txtAccountNo" runat="server" />
<asp:TextBox ID="txtAccountType" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtDealer" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtIFSCNo" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtName_Bank" runat="server" />
<asp:TextBox ID="txtName_branch" runat="server" />
<asp:TextBox ID="txtPan" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtVat" runat="server" />
<asp:TextBox ID="txtdate1" runat="server" />
<asp:TextBox ID="txtdate2" runat="server" />
<asp:TextBox ID="txtname1" runat="server" />
<asp:TextBox ID="txtname2" runat="server" />
<asp:TextBox ID="txtplace1" runat="server" />
<asp:TextBox ID="txtplace2" runat="server" />
<asp:TextBox ID="txtstatus1" runat="server" />
<asp:TextBox ID="txtstatus2" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
</ajax:TabContainer>
</form></body></html>
