<%@ Page Language="C#" Culture="en-GB" Inherits="MireBex_Forms_FORM1" %>
<html><head runat="server"><title>FORM NO. 1</title></head><body>
<form id="form1" runat="server">
<asp:Label ID="labelError" runat="server" />
<h3>FORM NO. 1 (Income Declaration Scheme, 2016)</h3>
<p>Principal Commissioner <input id="PrincipalCommissioner" /></p>
<p>1. Declarant: first <input id="DeclarantFirstName" /> middle <input id="DeclarantMidName" /> last <input id="DeclarantLastName" /></p>
<p>Office address: <input id="OfficeFlatDoorBuilding" /> <input id="OfficePremisesBuildingVillage" /> <input id="OfficeRoadStreet" />
<input id="OfficeAreaLocality" /> <input id="OfficeTownCityDistrict" /> state code <input id="OfficeState" /> PIN <input id="OfficePincode" />
e-mail <input id="OfficeEmailId" /> STD <input id="OfficeSTDcode" /> phone <input id="OfficePhoneNo" /> mobile <input id="OfficeMobileNo" /></p>
<p>Residential address: <input id="ResidentFlatDoorBuilding" /> <input id="ResidentPremisesBuildingVillage" /> <input id="ResidentRoadStreet" />
<input id="ResidentAreaLocality" /> <input id="ResidentTownCityDistrict" /> state code <input id="ResidentState" /> PIN <input id="ResidentPincode" />
e-mail <input id="ResidentEmailId" /> STD <input id="ResidentSTDcode" /> phone <input id="ResidentPhoneNo" /> mobile <input id="ResidentMobileNo" /></p>
<p>2. Filing status <select id="FStatus"><option value="O">Original</option><option value="R">Revised</option></select>
receipt no. of the original <input id="FRecNo" /> filed on <input id="FOrigDate" /> reasons for revising <input id="FRevReason" /></p>
<p>3. PAN <input id="Pan" /></p>
<p>4. Status <select id="Status"><option value=""></option><option value="1">Individual</option><option value="2">HUF</option>
<option value="3">Firm</option><option value="4">Local Authority</option><option value="5">Co operative Society</option>
<option value="6">Co operative Bank</option><option value="7">Limited Liability Partnership</option><option value="8">Any Other AOI/BOI</option>
<option value="9">Private Discretionary Trust</option><option value="10">Artificial jurdical person</option><option value="11">Domestic Company</option>
<option value="12">Foreign Company</option><option value="13">AOP(trusts)</option></select>
<select id="ResidentialStatus"><option value=""></option><option value="RES">Resident</option><option value="NRI">Non Resident</option>
<option value="NOR">Resident but not Ordinary resident</option></select></p>
<p>Annexures: <% foreach (string g in new[] { "DeclarationDtlsAsYr", "UndisclosedIncomeDtls", "TaxPayment", "BankDtls", "LiabilityDtls",
    "ImmovablePropertyDtls", "GoldDetails", "DiamondDetails", "DiamondStoneDtls", "OthStoneDtls", "ArtisticWorkDtls", "QuotedShare",
    "OtherEquityShare", "UnquotedShare", "OtherAsset" }) { %>
<a target="_blank" href="../../RenlarelForms/Forms/FORM1Detail.aspx?EntryID=<%= _entryId %>&amp;GridId=<%= g %>"><%= g %></a> <% } %></p>
<p>Annexure: II. income in the form of investment in asset <select id="UndisclosedIncmInvstAssest"><option value=""></option><option value="Y">Yes</option><option value="N">No</option></select>
6. assets' value <input id="Point6Total" /> 7. rule 4 deduction <input id="Point7Total" /> 8. deduction for investment <input id="Point8Total" />
9. income in assets <input id="Point9Total" />
IV. credited in a bank account <select id="UndisclosedIncmCredited"><option value=""></option><option value="Y">Yes</option><option value="N">No</option></select>
V. fictitious liability <select id="Liabilityflag"><option value=""></option><option value="Y">Yes</option><option value="N">No</option></select>
VI. linked to an asset <select id="LiabilityLinkedflag"><option value=""></option><option value="Y">Yes</option><option value="N">No</option></select></p>
<p>7. Total undisclosed income <input id="TotalIncome" /> 8. tax <input id="TotalPayable" /> 9. surcharge <input id="SurchargePayable" />
10. penalty <input id="PenaltyPayable" /> 11. tax paid <input id="TaxPaid" /> 12. balance tax <input id="BalanceTax" /></p>
<p>Verification: I <input id="VerName" /> son/daughter/wife of <input id="VerFatherName" /> for income
<select id="ActType"><option value=""></option><option value="A">not returned (s. 139)</option><option value="B">not disclosed in a return</option>
<option value="C">otherwise escaped assessment</option></select> in my capacity as <input id="VerDesgntn" />
place <input id="VerPlace" /> date <input id="VerDate" /></p>
<a id="lnkPrint" href="../../CompuForms/Forms/PreviewFormOnlineAjax.aspx?EntryID=<%= _entryId %>&amp;FormId=70&amp;formName=1&amp;UtilInstal=0">Print</a>
<asp:Button ID="BtnExit" runat="server" Text="Exit" />
<asp:HiddenField ID="hdnNew" runat="server" />
</form>
<script type="text/javascript">
// The page's script: the entry's row (actionType=L, its columns by the fields' ids) fills the fields, and a field
// changed is saved (actionType=U) under its id, one request at a time and waited for (saved in the order typed).
function Form1Ajax(query, done) {
    var x = new XMLHttpRequest();
    x.open('GET', 'FORM1.aspx?EntryID=<%= _entryId %>&ajaxAction=Y&' + query, false);
    x.onload = function () { done(x.responseText); };
    x.send();
}
Form1Ajax('actionType=L', function (text) {
    var row = (JSON.parse(text).Table0 || [{}])[0];
    for (var name in row) { var el = document.getElementById(name); if (el) el.value = row[name]; }
});
document.forms[0].onchange = function (e) {
    Form1Ajax('actionType=U&field=' + encodeURIComponent(e.target.id) + '&value=' + encodeURIComponent(e.target.value),
        function (text) { if (text != 'done') alert(text); });
};
</script>
</body></html>
