<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form_ETLA_5" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:HiddenField ID="HdnDue" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:TextBox ID="TxtBusStyle" runat="server" />
<asp:TextBox ID="TxtDate" runat="server" />
<asp:TextBox ID="TxtDecDateFrm" runat="server" />
<asp:TextBox ID="TxtDecDateTo" runat="server" />
<asp:TextBox ID="TxtDecName" runat="server" />
<asp:TextBox ID="TxtDelName" runat="server" />
<asp:TextBox ID="TxtPlace" runat="server" />
<asp:TextBox ID="TxtRegiCertNo" runat="server" />
<asp:TextBox ID="TxtReturnForm" runat="server" />
<asp:TextBox ID="TxtReturnTo" runat="server" />
<asp:TextBox ID="TxtSignNAme" runat="server" />
<asp:TextBox ID="TxtTaxPayable" runat="server" />
<asp:CheckBox ID="chkImportETLA3" runat="server" />
<asp:DropDownList ID="ddlStatus" runat="server" />
<asp:TextBox ID="txtAmountBalance" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:Button ID="BtnSaveExit" runat="server" Text="Save and exit" OnClick="BtnSaveExit_Click" />
<asp:Button ID="BtnTaxPaid" runat="server" Text="Tax paid" OnClick="BtnTaxPaid_Click" />
</form></body></html>
