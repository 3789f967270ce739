<%@ Page Language="C#" Inherits="Forms_FORM15CA" %>
<%@ Register Assembly="DMSControls" Namespace="DMSControls" TagPrefix="cc" %>
<html><head runat="server"><title></title>
<script type="text/javascript" src="../../CompuForms/Forms/SaveField.js"></script>
<script type="text/javascript" src="../../CompuForms/Forms/Form15CA.js"></script>
<script type="text/javascript">
// The page's start script (its code-behind starts it): each field saved as it changes, Print on the entry.
var form15CA = { page: 'Form15CA.aspx', formId: 61, formName: '15CA', folder: '../../CompuForms/Forms/',
    remitee: { 1: ['A_RemiteeNm', 'A_RemiteePAN', 'A_RemiteeFlat', 'A_RemiteeBuild', 'A_RemiteeRoad', 'A_RemiteeArea', 'A_RemiteeCity', 'A_RemiteeState', 'A_RemiteeCountry', 'A_RemiteeZip'],
        2: ['BA_RemitteeNm', 'BA_RemitteePAN', 'BA_RemitteeFlat', 'BA_RemitteeBuild', 'BA_RemitteeRoad', 'BA_RemitteeArea', 'BA_RemitteeCity', 'BA_RemitteeState', 'BA_RemitteeCountry', 'BA_RemitteeZip'] } };
function RunLoad15CA(EntryID, PartyCode) { RunLoad15CAPage(EntryID); }
</script>
</head><body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<a id="lnkPrint" href="#">Print</a>
<div id="dvErrorPane" runat="server"></div>
<asp:Button ID="BtnExit" runat="server" Text="Exit" />
<div id="DvMain" runat="server"></div>
<asp:DropDownList ID="PartAB" runat="server"><asp:ListItem Text="" /><asp:ListItem Value="PA">Part A</asp:ListItem><asp:ListItem Value="PB">Part B</asp:ListItem></asp:DropDownList>
<div id="dvPartA" runat="server"></div>
<asp:CheckBox ID="B_15CB" runat="server" />
<div id="dvPartB" runat="server"></div>
<asp:TextBox ID="A_RemitterNm" runat="server" />
<asp:TextBox ID="A_RemitterPAN" runat="server" />
<asp:TextBox ID="A_RemitterTAN" runat="server" />
<asp:Button ID="BtnSelectAddress" runat="server" Text="Select address" />
<asp:Button ID="BtnAddAddrs" runat="server" Text="Add address" OnClick="BtnAddAddrs_Click" />
<asp:TextBox ID="A_RemitterFlat" runat="server" />
<asp:TextBox ID="A_RemitterBuilt" runat="server" />
<asp:TextBox ID="A_RemitterRoad" runat="server" />
<asp:TextBox ID="A_RemitterArea" runat="server" />
<asp:TextBox ID="A_RemitterCity" runat="server" />
<asp:DropDownList ID="A_RemitterState" runat="server" />
<asp:DropDownList ID="A_RemitterCountry" runat="server" />
<asp:TextBox ID="A_RemitterPin" runat="server" />
<asp:TextBox ID="A_RemitterEmailID" runat="server" />
<asp:TextBox ID="A_RemitterPhone" runat="server" />
<asp:DropDownList ID="A_RemitterStatus" runat="server" />
<asp:TextBox ID="A_RemiteeNm" runat="server" />
<asp:Button ID="BtnImportRecRemit" runat="server" Text="Import Remittee" />
<asp:TextBox ID="A_RemiteePAN" runat="server" />
<asp:TextBox ID="A_RemiteeFlat" runat="server" />
<asp:TextBox ID="A_RemiteeBuild" runat="server" />
<asp:TextBox ID="A_RemiteeRoad" runat="server" />
<asp:TextBox ID="A_RemiteeArea" runat="server" />
<asp:TextBox ID="A_RemiteeCity" runat="server" />
<asp:DropDownList ID="A_RemiteeState" runat="server" />
<asp:DropDownList ID="A_RemiteeCountry" runat="server" />
<asp:TextBox ID="A_RemiteeZip" runat="server" />
<asp:TextBox ID="A_RemiteeEmail" runat="server" />
<asp:TextBox ID="A_RemiteePhone" runat="server" />
<asp:DropDownList ID="A_RemiteeCountryRmade" runat="server" />
<cc:NumericTextBox ID="A_RemitanceAmout" runat="server" />
<cc:NumericTextBox ID="A_RemitanceAgrgtAmt" runat="server" />
<asp:DropDownList ID="A_RemitanceBankNm" runat="server" />
<asp:TextBox ID="A_RemitancebankNameDesc" runat="server" />
<asp:TextBox ID="A_RemitanceBranchNm" runat="server" />
<cc:DateTextBox ID="A_RemitancePrpsdDate" runat="server" />
<asp:DropDownList ID="A_RemitanceNature" runat="server" />
<asp:TextBox ID="A_RemitanceNatureRemDesc" runat="server" />
<cc:NumericTextBox ID="A_RemitanceTaxDeduct" runat="server" />
<cc:DateTextBox ID="A_RemitanceDeductDate" runat="server" />
<div id="dvPartA1" runat="server"></div>
<asp:DropDownList ID="AVer_IWe" runat="server" />
<asp:TextBox ID="AVer_FullNm" runat="server" />
<asp:TextBox ID="AVer_FatherNm" runat="server" />
<asp:TextBox ID="AVer_Capacity" runat="server" />
<asp:TextBox ID="AVer_Place" runat="server" />
<asp:TextBox ID="AVer_Desig" runat="server" />
<div id="dvPartA_Veri" runat="server"></div>
<asp:TextBox ID="BA_RemitterNm" runat="server" />
<asp:TextBox ID="BA_RemitterPAN" runat="server" />
<asp:TextBox ID="BA_RemitterTAN" runat="server" />
<asp:TextBox ID="BA_RemitterITWC" runat="server" />
<asp:TextBox ID="BA_RemitterPrincPlace" runat="server" />
<asp:Button ID="BtnImpAdd2" runat="server" Text="Select address" />
<asp:Button ID="BtnAddAdrs" runat="server" Text="Add address" />
<asp:TextBox ID="BA_RemitterFlat" runat="server" />
<asp:TextBox ID="BA_RemitterBuild" runat="server" />
<asp:TextBox ID="BA_RemitterRoad" runat="server" />
<asp:TextBox ID="BA_RemitterArea" runat="server" />
<asp:TextBox ID="BA_RemitterCity" runat="server" />
<asp:DropDownList ID="BA_RemitterState" runat="server" />
<asp:DropDownList ID="BA_RemitterCountry" runat="server" />
<asp:TextBox ID="BA_RemitterPin" runat="server" />
<asp:TextBox ID="BA_RemitterEmail" runat="server" />
<asp:TextBox ID="BA_RemitterPhone" runat="server" />
<asp:DropDownList ID="BA_RemitterStatus" runat="server" />
<asp:DropDownList ID="BA_RemitterCompanyTyp" runat="server" />
<asp:TextBox ID="BA_RemitteeNm" runat="server" />
<asp:Button ID="BtnImportRecRemitB" runat="server" Text="Import Remittee" />
<asp:TextBox ID="BA_RemitteePAN" runat="server" />
<asp:DropDownList ID="BA_RemitteeStatus" runat="server" />
<asp:TextBox ID="BA_RemitteeFlat" runat="server" />
<asp:TextBox ID="BA_RemitteeBuild" runat="server" />
<asp:TextBox ID="BA_RemitteeRoad" runat="server" />
<asp:TextBox ID="BA_RemitteeArea" runat="server" />
<asp:TextBox ID="BA_RemitteeCity" runat="server" />
<asp:DropDownList ID="BA_RemitteeState" runat="server" />
<asp:DropDownList ID="BA_RemitteeCountry" runat="server" />
<asp:TextBox ID="BA_RemitteeZip" runat="server" />
<asp:TextBox ID="BA_RemitteeEmailID" runat="server" />
<asp:TextBox ID="BA_RemitteePhone" runat="server" />
<asp:DropDownList ID="BA_RemitteeCountryRmade" runat="server" />
<asp:TextBox ID="BA_RemitteePrincPlace" runat="server" />
<asp:DropDownList ID="BA_Acnt" runat="server" />
<asp:TextBox ID="BA_AcntNm" runat="server" />
<asp:TextBox ID="BA_AcntPropNm" runat="server" />
<asp:TextBox ID="BA_AcntFlat" runat="server" />
<asp:TextBox ID="BA_AcntBuild" runat="server" />
<asp:TextBox ID="BA_AcntRoad" runat="server" />
<asp:TextBox ID="BA_AcntArea" runat="server" />
<asp:TextBox ID="BA_AcntCity" runat="server" />
<asp:DropDownList ID="BA_AcntState" runat="server" />
<asp:DropDownList ID="BA_AcntCountry" runat="server" />
<asp:TextBox ID="BA_AcntPin" runat="server" />
<asp:TextBox ID="BA_AcntRegNo" runat="server" />
<cc:DateTextBox ID="BA_AcntCertDate" runat="server" />
<asp:TextBox ID="BA_AcntCertNo" runat="server" />
<asp:DropDownList ID="BA_AooOrder" runat="server" />
<asp:TextBox ID="BA_AooSection" runat="server" />
<asp:TextBox ID="BA_AooNmDesig" runat="server" />
<cc:DateTextBox ID="BA_AooCertDate" runat="server" />
<asp:TextBox ID="BA_AooCertNo" runat="server" />
<div id="dvPartBSecA" runat="server"></div>
<asp:DropDownList ID="BB_RemittanceCountryRmade" runat="server" />
<asp:DropDownList ID="BB_RemittanceCurrency" runat="server" />
<asp:TextBox ID="BB_RemittanceCurrencyOth" runat="server" />
<cc:NumericTextBox ID="BB_RemittanceAmtPybl" runat="server" />
<cc:NumericTextBox ID="BB_RemittanceIndRs" runat="server" />
<asp:DropDownList ID="BB_RemittanceBankNm" runat="server" />
<asp:TextBox ID="BB_RemittanceBankNmOth" runat="server" />
<asp:TextBox ID="BB_RemittanceBranchNm" runat="server" />
<asp:TextBox ID="BB_RemittanceBSR" runat="server" />
<cc:DateTextBox ID="BB_RemittancePrpsdDate" runat="server" />
<asp:DropDownList ID="BB_RemittanceNature" runat="server" />
<asp:TextBox ID="BB_RemittanceNatureOth" runat="server" />
<asp:DropDownList ID="BB_RemittanceIsGrossUp" runat="server" />
<asp:TextBox ID="BB_ItaSection" runat="server" />
<cc:NumericTextBox ID="BB_ItaIncome" runat="server" />
<cc:NumericTextBox ID="BB_ItaTaxLibility" runat="server" />
<asp:TextBox ID="BB_ItaIncomeTax" runat="server" />
<asp:DropDownList ID="BB_DtaaIsCert" runat="server" />
<asp:TextBox ID="BB_DtaaRevDTAA" runat="server" />
<asp:TextBox ID="BB_DtaaNature" runat="server" />
<cc:NumericTextBox ID="BB_DtaaTaxIncome" runat="server" />
<cc:NumericTextBox ID="BB_DtaaTaxLibility" runat="server" />
<asp:DropDownList ID="BB_DtaaIsRoyalties" runat="server" />
<asp:TextBox ID="BB_DtaaArticle" runat="server" />
<cc:NumericTextBox ID="BB_DtaaRate" runat="server" />
<asp:DropDownList ID="BB_DtaaIsBuss" runat="server" />
<cc:NumericTextBox ID="BB_DtaaTaxIndia" runat="server" />
<asp:TextBox ID="BB_DtaaTaxRate" runat="server" />
<asp:DropDownList ID="BB_DtaaCapGain" runat="server" />
<cc:NumericTextBox ID="BB_DtaaLongCapGain" runat="server" />
<cc:NumericTextBox ID="BB_DtaaShortCapGain" runat="server" />
<cc:NumericTextBox ID="BB_DtaaTaxableIncome" runat="server" />
<asp:DropDownList ID="BB_DtaaSubABC" runat="server" />
<asp:TextBox ID="BB_DtaaNatureABC" runat="server" />
<asp:DropDownList ID="BB_DtaaTaxableIndia" runat="server" />
<cc:NumericTextBox ID="BB_DtaaTDSRate" runat="server" />
<asp:TextBox ID="BB_DtaaReason" runat="server" />
<cc:NumericTextBox ID="BB_TdsFrngCrncy" runat="server" />
<cc:NumericTextBox ID="BB_TdsIndiaRs" runat="server" />
<asp:DropDownList ID="BB_TdsRateAsPer" runat="server" />
<asp:TextBox ID="BB_TdsRate" runat="server" />
<cc:NumericTextBox ID="BB_TdsActualAmt" runat="server" />
<cc:DateTextBox ID="BB_TdsDeductDate" runat="server" />
<div id="dvPartBSecB" runat="server"></div>
<asp:DropDownList ID="BVer_iwe" runat="server" />
<asp:TextBox ID="BVer_FullName" runat="server" />
<asp:TextBox ID="BVer_FatherName" runat="server" />
<asp:TextBox ID="BVer_Capacity" runat="server" />
<asp:TextBox ID="BVer_Place" runat="server" />
<asp:TextBox ID="BVer_Desig" runat="server" />
<div id="dvPartBVerif" runat="server"></div>
<asp:HiddenField ID="hdnNew" runat="server" />
</form>
</body></html>
