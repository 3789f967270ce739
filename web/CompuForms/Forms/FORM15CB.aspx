<%@ Page Language="C#" Inherits="CompuForms.Forms.FORM15CB" %>
<html><head runat="server"><title></title><script type="text/javascript" src="SaveField.js"></script></head><body>
<form id="form1" runat="server">
<input type="text" id="AcctntAddrs_AreaLocality" runat="server" />
<select id="AcctntAddrs_Country" runat="server"></select>
<input type="text" id="AcctntAddrs_FlatDoorBuilding" runat="server" />
<input type="text" id="AcctntAddrs_Pincode" runat="server" />
<input type="text" id="AcctntAddrs_PremisesBuildingVillage" runat="server" />
<input type="text" id="AcctntAddrs_RoadStreet" runat="server" />
<select id="AcctntAddrs_State" runat="server"></select>
<input type="text" id="AcctntAddrs_TownCityDistrict" runat="server" />
<asp:TextBox ID="ActlAmtTdsForgn" runat="server" />
<asp:TextBox ID="AmtIncChrgIt" runat="server" />
<asp:TextBox ID="AmtLongTrm" runat="server" />
<asp:TextBox ID="AmtPayForgnRem" runat="server" />
<asp:TextBox ID="AmtPayForgnTds" runat="server" />
<asp:TextBox ID="AmtPayIndRem" runat="server" />
<asp:TextBox ID="AmtPayIndianTds" runat="server" />
<asp:TextBox ID="AmtShortTrm" runat="server" />
<input type="text" id="AreaLocality" runat="server" />
<input type="text" id="ArrAtRateDedTax" runat="server" />
<input type="text" id="ArtDtaa" runat="server" />
<input type="text" id="BasisDeterTax" runat="server" />
<input type="text" id="BasisTaxIncDtaa" runat="server" />
<input type="text" id="BeneficiaryHonorific" runat="server" />
<input type="text" id="BranchName" runat="server" />
<input type="text" id="BsrCode" runat="server" />
<asp:DropDownList ID="CA_Acnt" runat="server" />
<select id="Country" runat="server"></select>
<select id="CountryRemMadeSecb" runat="server"></select>
<input type="text" id="CountryRemMadeSecbDesc" runat="server" />
<select id="CurrencySecbCode" runat="server"></select>
<input type="text" id="CurrencySecbDesc" runat="server" />
<asp:TextBox ID="DednDateTds" runat="server" />
<input type="text" id="FlatDoorBuilding" runat="server" />
<input type="text" id="IncLiabIndiaFlg" runat="server" />
<input type="text" id="IorWe" runat="server" />
<input type="text" id="MembershipNumber" runat="server" />
<input type="text" id="NameAcctnt" runat="server" />
<select id="NameBankCode" runat="server"></select>
<input type="text" id="NameBankDesc" runat="server" />
<input type="text" id="NameFirmAcctnt" runat="server" />
<input type="text" id="NameRemittee" runat="server" />
<input type="text" id="NameRemitteeCpy" runat="server" />
<input type="text" id="NameRemitter" runat="server" />
<input type="text" id="NatureRemCategory" runat="server" />
<input type="text" id="NatureRemCategoryOther" runat="server" />
<select id="NatureRemCode" runat="server"></select>
<input type="text" id="NatureRemDtaa" runat="server" />
<input type="text" id="OtherRemDtaa" runat="server" />
<input type="text" id="PAN" runat="server" />
<input type="text" id="PremisesBuildingVillage" runat="server" />
<asp:TextBox ID="PropDateRem" runat="server" />
<asp:TextBox ID="RateTdsADtaa" runat="server" />
<asp:TextBox ID="RateTdsDDtaa" runat="server" />
<asp:TextBox ID="RateTdsSecB" runat="server" />
<input type="text" id="RateTdsSecbFlg" runat="server" />
<input type="text" id="RbiPurpose" runat="server" />
<input type="text" id="ReasonNot" runat="server" />
<input type="text" id="ReasonofReleventArtDtaa" runat="server" />
<input type="text" id="RegNoAcctnt" runat="server" />
<input type="text" id="RelArtDetlDDtaa" runat="server" />
<input type="text" id="RelevantArtDtaa" runat="server" />
<input type="text" id="RelevantDtaa" runat="server" />
<input type="text" id="RemAcctBusIncFlg" runat="server" />
<input type="text" id="RemForRoyFlg" runat="server" />
<input type="text" id="RemOnCapGainFlg" runat="server" />
<asp:TextBox ID="Remark" runat="server" />
<input type="text" id="RemittanceCharIndia" runat="server" />
<input type="text" id="RemitterHonorific" runat="server" />
<input type="text" id="RoadStreet" runat="server" />
<input type="text" id="SecRemCovered" runat="server" />
<input type="text" id="State" runat="server" />
<asp:TextBox ID="TaxIncDtaa" runat="server" />
<input type="text" id="TaxIndDtaaFlg" runat="server" />
<asp:TextBox ID="TaxLiablDtaa" runat="server" />
<asp:TextBox ID="TaxLiablIt" runat="server" />
<input type="text" id="TaxPayGrossSecb" runat="server" />
<input type="text" id="TaxResidCert" runat="server" />
<input type="text" id="TownCityDistrict" runat="server" />
<input type="text" id="ZipCode" runat="server" />
<asp:Label ID="labelError" runat="server" />
<input type="text" id="txtUDIN" runat="server" />
<span id="verStatus" runat="server"></span>
<a href="Import15CBXml.aspx?EntryID=<%= _entryId %>">Import XML</a>
</form>
<script type="text/javascript">SaveFieldsOnChange('FORM15CB.aspx', { CA_Acnt: 'AuditorId', txtUDIN: 'udin' });</script>
</body></html>
