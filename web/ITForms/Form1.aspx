<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head runat="server"><title></title>
<script type="text/javascript">
    // The form's totals as their amounts are left: 1 (tax and interest), 2 (on the disputed income), 3 (penalty), 3(g) the
    // amount payable under section 202(1)(b) ((c), add 25% of (d), less (f)) and 4 (specified tax).
    function v(id) { return parseFloat(document.getElementById(id).value) || 0; }
    function sum(total, a, b) { document.getElementById(total).value = v(a) + v(b); }
    function set_Total1() { sum("txttotal", "txttax", "txtinterest"); }
    function set_Total2() { sum("txttotalDisputedtax", "txttaxDisputed", "txtintDisputedtax"); }
    function set_Total3() { sum("txttotalP", "txtamtp", "txtpenalty"); }
    function set_Total4() { document.getElementById("txtTotalpayble").value = v("txtamtabove") + v("txtadd25") - v("txtleaaamt"); }
    function set_Total5() { sum("txtTotalspecifiedtax", "txttaxspecifiedtax", "txtinterestspecifiedtax"); }
    function set_pnt3gamt() { document.getElementById("txtamtabove").value = v("txttaxinterestout"); set_Total4(); }
    function set_25per() { document.getElementById("txtadd25").value = Math.round(v("txtMinimumpenalty") * 25) / 100; set_Total4(); }
    function chk_Penalty() { document.getElementById("txtleaaamt").value = v("txtAmountpaid"); set_Total4(); }
    // 2(f)(i) the amount as per (e), the demand outstanding; 7 the specified tax payable, 4(i) less 5 (the amount paid).
    function chk_demand() { document.getElementById("txtamtp").value = v("txtdemand"); set_Total3(); }
    function chk_Amountpaidspecifiedtax() { document.getElementById("txtamtpayablespecifiedtax").value = v("txttaxspecifiedtax") - v("txtAmtPaidspecifiedtax"); }
    // 9(ii) the date of withdrawal, open only when 9(i) is Yes (the radio's first item: 0; No, or none chosen yet: 1).
    function set_Dateofwith(no) { document.getElementById("txtdateofwithdrawal").disabled = no == 1; }
    // SelectAddressR, SelectAddressO: the Select address buttons' own step after SelectAddress, whose picker, as it closes, leaves
    // the address picked in the hidden id and the boxes: the residence's (R) or the office's (O) address shown whole, as the page
    // shows a saved one.
    var picking = {};
    function showPicked(hdn, boxes, shown) {
        var ids = [hdn].concat(boxes), now = function () { return ids.map(function (i) { return document.getElementById(i).value; }).join("~"); }, was = now();
        clearInterval(picking[shown]);
        picking[shown] = setInterval(function () {
            if (now() == was) return;
            clearInterval(picking[shown]);
            document.getElementById(shown).value = boxes.map(function (i) { return document.getElementById(i).value.trim(); }).filter(String).join(" ");
        }, 200);
    }
    function SelectAddressR() { showPicked("HdnAddId", ["txtFlatR", "txtPermisesR", "txtRoadR", "txtAreaR", "txtTownR", "txtStateR", "txtPinR"], "txtaddressRes"); }
    function SelectAddressO() { showPicked("HdnAddIdO", ["txtFlatO", "txtPremisesO", "txtRoadO", "txtAreaO", "txtTownO", "txtStateO", "txtPinO"], "txtaddress"); }
</script>
</head><body><form id="form1" runat="server">
<asp:Button ID="btnSaveData" runat="server" Text="Save" OnClick="SaveData" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:HiddenField ID="HdnAddIdO" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:Button ID="ImpAddO" runat="server" Text="Select address" />
<asp:Label ID="LblResult" runat="server" />
<asp:RadioButtonList ID="rdoResident" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdostate" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoyesno1" runat="server"><asp:ListItem Value="1">Yes</asp:ListItem><asp:ListItem Value="2">No</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="txtadd25" runat="server" />
<asp:TextBox ID="txtaddress" runat="server" />
<asp:TextBox ID="txtaddressRes" runat="server" />
<asp:TextBox ID="txtAmountpaid" runat="server" />
<asp:TextBox ID="txtamtabove" runat="server" />
<asp:TextBox ID="txtamtp" runat="server" />
<asp:TextBox ID="txtAmtPaidspecifiedtax" runat="server" />
<asp:TextBox ID="txtamtpayablespecifiedtax" runat="server" />
<asp:TextBox ID="txtappeal" runat="server" />
<asp:TextBox ID="txtAppealreferencenumber" runat="server" />
<asp:TextBox ID="txtArbitration" runat="server" />
<asp:TextBox ID="txtAreaO" runat="server" />
<asp:TextBox ID="txtAreaR" runat="server" />
<asp:TextBox ID="txtAssessedtotalincome" runat="server" />
<asp:TextBox ID="txtasstotal" runat="server" />
<asp:TextBox ID="txtAsstotalappealrelates" runat="server" />
<asp:TextBox ID="txtassyearappealPend" runat="server" />
<asp:TextBox ID="txtassyearspecifiedtax" runat="server" />
<asp:TextBox ID="txtAuthority" runat="server" />
<asp:TextBox ID="txtdateappealPend" runat="server" />
<asp:TextBox ID="txtdateAssorder" runat="server" />
<asp:TextBox ID="txtdateoffiling" runat="server" />
<asp:TextBox ID="txtdateofwithdrawal" runat="server" />
<asp:TextBox ID="txtdemand" runat="server" />
<asp:TextBox ID="txtDemandspecifiedtax" runat="server" />
<asp:TextBox ID="txtdesig" runat="server" />
<asp:TextBox ID="txtDesignatedAuthority" runat="server" />
<asp:TextBox ID="txtDisputedIncome" runat="server" />
<asp:TextBox ID="txtemail" runat="server" />
<asp:TextBox ID="txtemailR" runat="server" />
<asp:TextBox ID="txtFlatO" runat="server" />
<asp:TextBox ID="txtFlatR" runat="server" />
<asp:TextBox ID="Txtfx" runat="server" />
<asp:TextBox ID="txtintDisputedtax" runat="server" />
<asp:TextBox ID="txtinterest" runat="server" />
<asp:TextBox ID="txtinterestspecifiedtax" runat="server" />
<asp:TextBox ID="txtleaaamt" runat="server" />
<asp:TextBox ID="txtMinimumpenalty" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtnameofrange" runat="server" />
<asp:TextBox ID="txtPAN" runat="server" />
<asp:TextBox ID="txtpenalty" runat="server" />
<asp:TextBox ID="txtPenaltylevied" runat="server" />
<asp:TextBox ID="txtPermisesR" runat="server" />
<asp:TextBox ID="txtphoneno" runat="server" />
<asp:TextBox ID="txtphonenoR" runat="server" />
<asp:TextBox ID="txtPinO" runat="server" />
<asp:TextBox ID="txtPinR" runat="server" />
<asp:TextBox ID="txtPremisesO" runat="server" />
<asp:TextBox ID="txtRoadO" runat="server" />
<asp:TextBox ID="txtRoadR" runat="server" />
<asp:TextBox ID="txtsecappealPend" runat="server" />
<asp:TextBox ID="txtStateO" runat="server" />
<asp:TextBox ID="txtStateR" runat="server" />
<asp:TextBox ID="txttax" runat="server" />
<asp:TextBox ID="txttaxDisputed" runat="server" />
<asp:TextBox ID="txttaxinterest" runat="server" />
<asp:TextBox ID="txttaxinterestout" runat="server" />
<asp:TextBox ID="txttaxspecifiedtax" runat="server" />
<asp:TextBox ID="txttotal" runat="server" />
<asp:TextBox ID="txttotalDisputedtax" runat="server" />
<asp:TextBox ID="txttotalP" runat="server" />
<asp:TextBox ID="txtTotalpayble" runat="server" />
<asp:TextBox ID="txtTotalspecifiedtax" runat="server" />
<asp:TextBox ID="txtTownO" runat="server" />
<asp:TextBox ID="txtTownR" runat="server" />
<asp:TextBox ID="txtverifyDate" runat="server" />
<asp:TextBox ID="txtverifyFName" runat="server" />
<asp:TextBox ID="txtverifyName" runat="server" />
<asp:TextBox ID="txtverifyplace" runat="server" />
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="TabPanel2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
