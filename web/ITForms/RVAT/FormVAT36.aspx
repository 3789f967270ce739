<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_Register_FrmRvat36" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title><script type="text/javascript">
// The charges' totals as the page's load gives them: all the charges but the commission, then with it.
function Calc(total, grandTotal, commision) {
    var amount = function (box) { return parseFloat(box.value) || 0; }, sum = 0;
    for (var i = 3; i < arguments.length; i++) sum += amount(arguments[i]);
    total.value = sum;
    grandTotal.value = sum + amount(commision);
}
</script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:CheckBoxList ID="ChkEnclosure" runat="server" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:RadioButtonList ID="RdoOptCopy" runat="server" />
<asp:TextBox ID="TXTVerifyPlace" runat="server" />
<asp:TextBox ID="TXTVerifyStatus" runat="server" />
<asp:TextBox ID="TxtCartage" runat="server" />
<asp:TextBox ID="TxtCommision" runat="server" />
<asp:TextBox ID="TxtDeliveryCharges" runat="server" />
<asp:TextBox ID="TxtDtVerifyDate" runat="server" />
<asp:TextBox ID="TxtFrieght" runat="server" />
<asp:TextBox ID="TxtGaushala" runat="server" />
<asp:TextBox ID="TxtGrandTotal" runat="server" />
<asp:TextBox ID="TxtLabourCharges" runat="server" />
<asp:TextBox ID="TxtOtherCharges" runat="server" />
<asp:TextBox ID="TxtShiftingCharges" runat="server" />
<asp:TextBox ID="TxtTotal" runat="server" />
<asp:TextBox ID="TxtVerifyName" runat="server" />
<asp:TextBox ID="TxtWeighingCharges" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtDate1" runat="server" />
<asp:TextBox ID="txtDealer" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtName1" runat="server" />
<asp:TextBox ID="txtPan" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtPlace1" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtStatus1" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtVat" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" Text="Details" OnClick="Button2_Click" />
<asp:Button ID="ButtonAnnex" runat="server" Text="Annexure" OnClick="ButtonAnnex_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
</ajax:TabContainer>
</form></body></html>
