<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_upvat_CSTA" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title><script type="text/javascript">
// The business wholly, mainly or partly of the kind (the list's item ticked): only its box (the partly's three) is open.
function DisableCtrl(list, wholly, mainly, partly1, partly2, partly3) {
    var ticked = Array.prototype.map.call(document.getElementById(list).getElementsByTagName('input'), function (i) { return i.checked; });
    [[wholly], [mainly], [partly1, partly2, partly3]].forEach(function (boxes, k) {
        boxes.forEach(function (id) { document.getElementById(id).disabled = !ticked[k]; });
    });
}
// Father or husband ticked: the name box takes the party's father's or husband's name (kept in the hidden fields), where known.
function FillFatherHusband(list, box, father, husband) {
    var name = document.getElementById(document.getElementById(list + '_0').checked ? father : husband).value;
    if (name != '') document.getElementById(box).value = name;
    return true;
}
</script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:CheckBox ID="ChkLinkDist" runat="server" />
<asp:CheckBox ID="ChkLinkManu" runat="server" />
<asp:CheckBox ID="ChkLinkMining" runat="server" />
<asp:CheckBox ID="ChkLinkPack" runat="server" />
<asp:CheckBox ID="ChkLinkResale" runat="server" OnCheckedChanged="ChkLinkResale_CheckedChanged" AutoPostBack="true" />
<asp:DropDownList ID="DDLCST_Type" runat="server" />
<asp:DropDownList ID="DDL_location" runat="server" OnSelectedIndexChanged="DDL_location_SelectedIndexChanged" AutoPostBack="true" />
<asp:DropDownList ID="DDL_memberof" runat="server" />
<asp:DropDownList ID="DDL_office" runat="server" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:HiddenField ID="HdnHname" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:Label ID="LblAddr" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Panel ID="PnlNewPoints" runat="server" />
<asp:RadioButtonList ID="RdoBussType" runat="server"><asp:ListItem Value="0">Wholly</asp:ListItem><asp:ListItem Value="1">Mainly</asp:ListItem><asp:ListItem Value="2">Partly</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoFatherHusband" runat="server"><asp:ListItem Value="0">Father</asp:ListItem><asp:ListItem Value="1">Husband</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="Rdooptaccountsale" runat="server"><asp:ListItem Value="0" Selected="True">Monthly</asp:ListItem><asp:ListItem Value="1">Quarterly</asp:ListItem><asp:ListItem Value="2">Half-yearly</asp:ListItem><asp:ListItem Value="3">Yearly</asp:ListItem><asp:ListItem Value="4">Other</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="TxtAccountMakeup" runat="server" />
<asp:TextBox ID="TxtApplicantName" runat="server" />
<asp:TextBox ID="TxtDtDate" runat="server" />
<asp:TextBox ID="TxtI" runat="server" />
<asp:TextBox ID="TxtPrincipalPlaceName" runat="server" />
<asp:TextBox ID="TxtSonof" runat="server" />
<asp:TextBox ID="TxtStatee" runat="server" />
<asp:TextBox ID="TxtTo" runat="server" />
<asp:TextBox ID="Txtwholly" runat="server" />
<asp:DropDownList ID="ddlAddress" runat="server" />
<asp:TextBox ID="dtChallan" runat="server" />
<asp:HiddenField ID="hdnFname" runat="server" />
<asp:Panel ID="pnlHide" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtChallanAmnt" runat="server" />
<asp:TextBox ID="txtChallanNo" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtDealer" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtManu" runat="server" />
<asp:TextBox ID="txtPack" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txt_Fname" runat="server" />
<asp:TextBox ID="txt_name" runat="server" />
<asp:TextBox ID="txtaccoutlanguage" runat="server" />
<asp:TextBox ID="txtbusinessfirststart" runat="server" />
<asp:TextBox ID="txtdistributionelecticity" runat="server" />
<asp:TextBox ID="txtfirstsale" runat="server" />
<asp:TextBox ID="txtmainly" runat="server" />
<asp:TextBox ID="txtmanager" runat="server" />
<asp:TextBox ID="txtmanufacture" runat="server" />
<asp:TextBox ID="txtmemberof" runat="server" />
<asp:TextBox ID="txtmining" runat="server" />
<asp:TextBox ID="txtpartly1" runat="server" />
<asp:TextBox ID="txtpartly2" runat="server" />
<asp:TextBox ID="txtpartly3" runat="server" />
<asp:TextBox ID="txtregistrationlicense" runat="server" />
<asp:TextBox ID="txtrelationshipperson" runat="server" />
<asp:TextBox ID="txtresale" runat="server" />
<asp:TextBox ID="txtstatus" runat="server" />
<asp:Button ID="BtnEreg" runat="server" Text="E-registration" OnClick="BtnEreg_Click" />
<asp:Button ID="Btncmd" runat="server" Text="Commodities" OnClick="Btncmd_Click" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" Text="Business places" OnClick="Button2_Click" />
<asp:Button ID="Button3" runat="server" Text="Signatories" OnClick="Button3_Click" />
<asp:Button ID="Button4" runat="server" Text="Additional places" OnClick="Button4_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
</ajax:TabContainer>
</form></body></html>
