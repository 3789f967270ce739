/*
 * Turns a parsed income-tax return in JSON into DataTables. Each Get method builds a table from
 * named columns, finds sections with recursive-descent JSONPath queries such as
 * $..PartA_GEN1.FilingStatus, and copies single properties into rows. GetPM56, GetNT56, GetCT56
 * and GetDed56 each add exactly one row, while GetPR, GetSection80MDtls and GetDataForeignBank add
 * one row per array element, or none. The helpers at the top write one property into a caller's
 * row, with SetJsonObject storing a section path that SetFromXPathJson reuses. GetPR, GetNT56,
 * GetCT56, GetDed56 and GetDataForeignBank fill the class member dr as their working row rather
 * than a local.
 */
using System;
using System.Data;
using Newtonsoft.Json.Linq;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Stores the section path that later SetFromXPathJson calls read, so it must be called
        /// before them; the path stays in effect until the next call replaces it.
        /// </summary>
        void SetJsonObject(string XPath)
        {
            this.parentJsonNode = XPath;
        }
        /// <summary>
        /// Shorthand for SetFromDataSetJson that uses the section path last passed to SetJsonObject
        /// instead of taking one as an argument.
        /// </summary>
        void SetFromXPathJson(DataRow Row, string DestinationFieldName, string Property)
        {
            SetFromDataSetJson(Row, DestinationFieldName, parentJsonNode, Property);
        }

        /// <summary>
        /// Overload that passes null as the filter.
        /// </summary>
        void SetFromDataSetJson(DataRow Row, string DestinationFieldName, string XPath, string Property)
        {
            SetFromDataSetJson(Row, DestinationFieldName, XPath, Property, null);
        }

        /// <summary>
        /// Finds the section matching $..XPath in the member jITR, reads Property from it and
        /// writes the result to Row[DestinationFieldName]. A missing section leaves the row
        /// untouched, while a missing, null or empty property writes DBNull.
        /// </summary>
        void SetFromDataSetJson(DataRow Row, string DestinationFieldName, string XPath, string Property, string Filter)
        {
            // Recursive descent finds XPath at any depth; Json.NET's SelectToken returns null when
            // nothing matches and throws when the path matches more than one token.
            var jtoken = jITR.SelectToken("$.." + XPath);
            if (jtoken == null) return;
            // ToObject<JObject> needs the section to be a JSON object; an array or scalar at that
            // path throws.
            var partA = jtoken.ToObject<JObject>();
            // The value is read as object so the AnyCompPaidToNonRes branch below can tell strings
            // from numbers.
            var val = get_jprop_value<object>(partA, Property);
            var itmVal = val == null ? null : val.ToString();
            // Null and empty values both fall into the DBNull branch, so an empty string in the
            // JSON is stored as DBNull rather than as an empty string.
            if (itmVal == null) itmVal = "";
            if (string.IsNullOrEmpty(itmVal))
            {
                // DBNull.Value rather than null is what a DataRow stores for a missing value.
                Row[DestinationFieldName] = DBNull.Value;
                return;
            }
            else if (Property == "AnyCompPaidToNonRes")
            {
                // This property can arrive as a Y/N string or as a number: "Y" becomes 1 and any
                // other string 0; if the string cast fails, a boxed long of 1 becomes 1 and any
                // other long 0.
                try { val = (string)val == "Y" ? 1 : 0; }
                catch
                {
                    try { val = (long)val == 1 ? 1 : 0; }
                    catch
                    {
                        // When val is neither a string nor a boxed long, both casts throw and val
                        // becomes an empty string, which the next step turns into 0.
                        val = "";
                    }
                }
            }
            // Empty values have already returned above, so only the fallback in the
            // AnyCompPaidToNonRes branch can reach here with an empty ToString; an unexpected
            // value type for that property is therefore stored as 0.
            val = val.ToString() == "" ? 0 : val;
            Row[DestinationFieldName] = val;
        }

        /// <summary>
        /// Builds the single-row PM table of identity, filing-status, representative and
        /// verification details. formno sets FormName and turns on the form 6 startup fields and
        /// the form 7 exemption field. Each section is read only if its path is found, so a missing
        /// section leaves its columns unassigned.
        /// </summary>
        public DataTable GetPM56(JObject jITR, int formno)
        {
            var colsPM = new string[] {"FormName","Ayear", "FName", "MName", "LName", "Dob", "PAN", "DomesticCompFlag", "AreaCode", "AOType", "Ward", "RangeCode", "AONo", "Status", "AsseseeRepFlg", "RepName", "RepAddress", "RepPAN", "AssesseeVerName",
                                "FatherName", "AssesseeVerPAN", "Capacity", "AssetOutIndiaFlag", "ResidentialStatus", "NRI_PE", "IntlTaxationFlg_92E", "NatOfCompFlg", "LLPNO", "CompanyUnlistedFlag","StartUpDPIITFlag","RecgnNumAllottedByDPIIT",
                                "InterMinisterialCertFlag","CertificationNumber","Form2AccordPara5DPIITFlag","DateOfFilingForm2",
                                "SubStatus","HeldUnlistedEqShrPrYrFlg","PartnerInFirmFlg",
                                "Section115BA","NewTaxRegime","OptingNewTaxRegime","Form10IEDate","Form10IEAckNo","Section115BAAY","ReceiptNo115BA","115BAFormFiledDate",
                                "SecExemptionClaimed","ReturnFurnishedSec","GrossReceipt"
                            };
            // Every dr[...] key below must be one of the names in colsPM, or the DataRow indexer
            // throws.
            var dtPM = GetTableStructure("PM", colsPM);
            var dr = dtPM.NewRow();

            //COMMON DATA FOR ALL ITR's
            var partA_GEN2 = get_jtoken("$..PartA_GEN1.OrgFirmInfo.LLPINissuedByMCA");
            // The LLP identification number is preferred; the CIN is looked up only when no
            // LLPINissuedByMCA token exists, and either value lands in LLPNO.
            if (partA_GEN2 == null)
                partA_GEN2 = get_jtoken("$..PartA_GEN1.OrgFirmInfo.CINissuedByMCA");
            // FormName is built from formno, e.g. formno 6 gives ITR-6.
            dr["FormName"] = "ITR-" + formno.ToString();

            if (partA_GEN2 != null)
                dr["LLPNO"] = partA_GEN2.ToObject<string>();

            
            // The assessment year comes from the class member Assyear, not from the JSON.
            dr["Ayear"] = Assyear.ToString();

            //AssesseeName
            partA_GEN2 = get_jtoken("$..PartA_GEN1.OrgFirmInfo.AssesseeName");
            if (partA_GEN2 != null)
            {
                var partA_GEN1_OrgFirmInfo_AssesseeName = partA_GEN2.ToObject<JObject>();
                dr["FName"] = get_jprop_value<string>(partA_GEN1_OrgFirmInfo_AssesseeName, "FirstName");
                dr["MName"] = get_jprop_value<string>(partA_GEN1_OrgFirmInfo_AssesseeName, "MiddleName");
                // SurNameOrOrgName fills LName, so an organisation name ends up in the last-name
                // column.
                dr["LName"] = get_jprop_value<string>(partA_GEN1_OrgFirmInfo_AssesseeName, "SurNameOrOrgName");
            }
            //PartA_GEN1_OrgFirmInfo
            partA_GEN2 = get_jtoken("$..PartA_GEN1.OrgFirmInfo");
            if (partA_GEN2 != null)
            {
                var partA_GEN1_OrgFirmInfo = partA_GEN2.ToObject<JObject>();
                // Dob receives the date of formation or incorporation from OrgFirmInfo.
                dr["Dob"] = get_jprop_value<string>(partA_GEN1_OrgFirmInfo, "DateOFFormOrIncorp");
                dr["PAN"] = get_jprop_value<string>(partA_GEN1_OrgFirmInfo, "PAN");
                dr["DomesticCompFlag"] = get_jprop_value<string>(partA_GEN1_OrgFirmInfo, "DomesticCompFlg");
                dr["Status"] = get_jprop_value<string>(partA_GEN1_OrgFirmInfo, "StatusOrCompanyType");
            }

            //PartA_GEN1_FilingStatus
            partA_GEN2 = get_jtoken("$..PartA_GEN1.FilingStatus");
            if (partA_GEN2 != null)
            {
                var partA_GEN1_FilingStatus = partA_GEN2.ToObject<JObject>();
                dr["AsseseeRepFlg"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "AsseseeRepFlg");
                dr["ResidentialStatus"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "ResidentialStatus");
                dr["NRI_PE"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "NRI_PE");
                dr["PartnerInFirmFlg"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "PartnerInFirmFlg");
                dr["HeldUnlistedEqShrPrYrFlg"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "HeldUnlistedEqShrPrYrFlg");


                // The 115BA and tax-regime fields are copied as plain strings from FilingStatus,
                // with no date or flag conversion.
                dr["Section115BA"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "Section115BA");
                dr["NewTaxRegime"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "NewTaxRegime");
                dr["OptingNewTaxRegime"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "OptingNewTaxRegime");
                dr["Form10IEDate"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "Form10IEDate");
                dr["Form10IEAckNo"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "Form10IEAckNo");
                dr["Section115BAAY"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "Section115BAAY");
                dr["ReceiptNo115BA"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "ReceiptNo115BA");
                dr["115BAFormFiledDate"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "115BAFormFiledDate");
                // GrossReceipt is read from FilingStatus, not from the income schedules.
                dr["GrossReceipt"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "GrossReceipt");
            }

            //PartA_GEN1_FilingStatus_AssesseeRep
            partA_GEN2 = get_jtoken("$..PartA_GEN1.FilingStatus.AssesseeRep");
            // AssesseeRep sits inside FilingStatus; this separate lookup fills the representative
            // columns only when that nested object exists.
            if (partA_GEN2 != null)
            {
                var partA_GEN1_FilingStatus_AssesseeRep = partA_GEN2.ToObject<JObject>();
                dr["RepName"] = get_jprop_value<string>(partA_GEN1_FilingStatus_AssesseeRep, "RepName");
                dr["RepAddress"] = get_jprop_value<string>(partA_GEN1_FilingStatus_AssesseeRep, "RepAddress");
                dr["RepPAN"] = get_jprop_value<string>(partA_GEN1_FilingStatus_AssesseeRep, "RepPAN");
            }

            //Verification_Declaration
            partA_GEN2 = get_jtoken("$..Verification.Declaration");
            if (partA_GEN2 != null)
            {
                var Verification_Declaration = partA_GEN2.ToObject<JObject>();
                dr["AssesseeVerName"] = get_jprop_value<string>(Verification_Declaration, "AssesseeVerName");
                dr["FatherName"] = get_jprop_value<string>(Verification_Declaration, "FatherName");
                dr["AssesseeVerPAN"] = get_jprop_value<string>(Verification_Declaration, "AssesseeVerPAN");
                dr["Capacity"] = get_jprop_value<string>(Verification_Declaration, "Capacity");
            }

            //PartB_TTI
            partA_GEN2 = get_jtoken("$..PartB_TTI");
            if (partA_GEN2 != null)
            {
                var PartB_TTI = partA_GEN2.ToObject<JObject>();
                // The column AssetOutIndiaFlag takes the JSON key AssetOutsideIndiaFlg; the names
                // differ.
                dr["AssetOutIndiaFlag"] = get_jprop_value<string>(PartB_TTI, "AssetOutsideIndiaFlg");
            }

            //STARTUPS
            if (formno == 6)
            {
                // The startup recognition fields are read only for form 6; for other forms those
                // columns stay unassigned.
                partA_GEN2 = get_jtoken("$..PartA_GEN1.FilingStatus");
                if (partA_GEN2 != null)
                {
                    var partA_GEN1_FilingStatus = partA_GEN2.ToObject<JObject>();
                    dr["StartUpDPIITFlag"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "StartUpDPIITFlag");
                    dr["RecgnNumAllottedByDPIIT"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "RecgnNumAllottedByDPIIT");
                    dr["InterMinisterialCertFlag"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "InterMinisterialCertFlag");
                    dr["CertificationNumber"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "CertificationNumber");
                    dr["Form2AccordPara5DPIITFlag"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "Form2AccordPara5DPIITFlag");
                    dr["DateOfFilingForm2"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "DateOfFilingForm2");
                }
            }

            if (formno == 7)
            {
                // For form 7, SecExemptionClaimed is first taken from FilingStatus.
                partA_GEN2 = get_jtoken("$..PartA_GEN1.FilingStatus");
                if (partA_GEN2 != null)
                {
                    var partA_GEN1_FilingStatus = partA_GEN2.ToObject<JObject>();
                    dr["SecExemptionClaimed"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "SecExemptionClaimed");
                }
            }


            // This block runs after the form 7 block, so whenever OrgFirmInfo exists its
            // SecExemptionClaimed value overwrites the one taken from FilingStatus, whatever the
            // form number.
            partA_GEN2 = get_jtoken("$..PartA_GEN1.OrgFirmInfo");
            if (partA_GEN2 != null)
            {
                var partA_GEN1_OrgFirmInfo = partA_GEN2.ToObject<JObject>();
                dr["SubStatus"] = get_jprop_value<string>(partA_GEN1_OrgFirmInfo, "SubStatus");
                dr["SecExemptionClaimed"] = get_jprop_value<string>(partA_GEN1_OrgFirmInfo, "SecExemptionClaimed");
                dr["ReturnFurnishedSec"] = get_jprop_value<string>(partA_GEN1_OrgFirmInfo, "ReturnFurnishedSec");
            }


            dtPM.Rows.Add(dr);
            // AcceptChanges marks the new row Unchanged instead of Added, so callers get a table
            // with no pending changes and a DataAdapter would not see the row as an insert.
            dtPM.AcceptChanges();
            return dtPM;
        }
        /// <summary>
        /// Builds the Partner table with one row per element of PartA_GEN2.PartnerOrMemberInfo.
        /// When that array is absent, the empty table is returned and AcceptChanges is skipped.
        /// </summary>
        public DataTable GetPR(JObject jITR)
        {
            DataTable dtPartner;
            string[] colsPartner = new string[] { "PartnerOrMemberName", "AddrDetail", "City", "StateCode", "PinCode", "PAN", "SharePercentage", "PartnerForeign", "PartnerShareInForeign", "TotIncFrmMemberOfAop", "Status",
            "PRLlpId","RateOfInterest", "RemunerationPaid","AadhaarCardNo" };
            dtPartner = GetTableStructure("Partner", colsPartner);
            //PartA_GEN2_PartnerOrMemberInfo
            var partA_GEN2 = get_jtoken("$..PartA_GEN2.PartnerOrMemberInfo");
            if (partA_GEN2 != null)
            {
                // The foreach casts every array element to JObject, so an element that is not an
                // object throws InvalidCastException.
                foreach (JObject partA_GEN2_PartnerOrMemberInfo in partA_GEN2.ToObject<JArray>())
                {
                    // dr is the class member, so after the loop it still refers to the last
                    // partner row.
                    dr = dtPartner.NewRow();
                    dr["PAN"] = get_jprop_value<string>(partA_GEN2_PartnerOrMemberInfo, "PAN");
                    dr["AadhaarCardNo"] = get_jprop_value<string>(partA_GEN2_PartnerOrMemberInfo, "AadhaarCardNo");
                    // Status is passed through GetStatusName before storage, unlike the other text
                    // fields.
                    dr["Status"] = GetStatusName(get_jprop_value<string>(partA_GEN2_PartnerOrMemberInfo, "Status"));
                    // Percentages, interest rate and remuneration are read as decimal; the
                    // remaining fields are read as strings.
                    dr["SharePercentage"] = get_jprop_value<decimal>(partA_GEN2_PartnerOrMemberInfo, "SharePercentage");
                    dr["PartnerForeign"] = get_jprop_value<string>(partA_GEN2_PartnerOrMemberInfo, "PartnerForeignCompFlg");
                    dr["TotIncFrmMemberOfAop"] = get_jprop_value<string>(partA_GEN2_PartnerOrMemberInfo, "TotIncFrmMemberOfAop");
                    dr["PartnerOrMemberName"] = get_jprop_value<string>(partA_GEN2_PartnerOrMemberInfo, "PartnerOrMemberName");
                    dr["PartnerShareInForeign"] = get_jprop_value<decimal>(partA_GEN2_PartnerOrMemberInfo, "PercentageOfShareForeignComp");
                    dr["PRLlpId"] = get_jprop_value<string>(partA_GEN2_PartnerOrMemberInfo, "LLPIdentificationNo");
                    dr["RateOfInterest"] = get_jprop_value<decimal>(partA_GEN2_PartnerOrMemberInfo, "RateOfInterest");
                    dr["RemunerationPaid"] = get_jprop_value<decimal>(partA_GEN2_PartnerOrMemberInfo, "RemunerationPaid");

                    // Address columns are filled only when the partner has
                    // AddressDetailWithZipCode; otherwise they stay unassigned.
                    if (has_property(partA_GEN2_PartnerOrMemberInfo, "AddressDetailWithZipCode"))
                    {
                        var AddressDetailWithZipCode = partA_GEN2_PartnerOrMemberInfo.Property("AddressDetailWithZipCode").Value.ToObject<JObject>();
                        string address = get_jprop_value<string>(AddressDetailWithZipCode, "AddrDetail");
                        // Addresses longer than 200 characters keep only their first 200, e.g. a
                        // 250-character address keeps characters 0 to 199.
                        if (address.Length > 200) address = address.Substring(0, 200);
                        dr["AddrDetail"] = address;
                        dr["City"] = get_jprop_value<string>(AddressDetailWithZipCode, "CityOrTownOrDistrict");
                        dr["StateCode"] = get_jprop_value<string>(AddressDetailWithZipCode, "StateCode");
                        dr["PinCode"] = get_jprop_value<string>(AddressDetailWithZipCode, "PinCode");
                    }
                    dtPartner.Rows.Add(dr);
                }
                // AcceptChanges runs once, after all partners are added.
                dtPartner.AcceptChanges();
            }
            return dtPartner;
        }
        /// <summary>
        /// Builds the single-row NT table of return-filing details: section, acknowledgement and
        /// notice data from ReturnFileSec, return type and receipt data from FilingStatus, then
        /// place and creation date. The row is added even when both sections are absent.
        /// </summary>
        public DataTable GetNT56(JObject jITR)
        {
            var colsNT = new string[] { "ReturnFileSec",
                                "AckNoOriginalReturn",
                                "NoticeNo",
                                "NoticeDate",
                                "ReturnType",
                                "ReceiptNo",
                                "OrigRetFiledDate",
                                "TaxStatus",
                                "Place",
                                "Date",
                                "ClaimUS9090A91Flg",
                            };
            var dtNT = GetTableStructure("NT", colsNT);
            // dr here is the class member, so the filled row is still reachable through it after
            // the method returns.
            dr = dtNT.NewRow();
            var partA_GEN1 = get_jtoken("$..PartA_GEN1.FilingStatus.ReturnFileSec");
            if (partA_GEN1 != null)
            {
                var partA_GEN1_FilingStatus_ReturnFileSec = partA_GEN1.ToObject<JObject>();
                // The ReturnFileSec column takes the IncomeTaxSec key inside the ReturnFileSec
                // object, not the object itself.
                dr["ReturnFileSec"] = get_jprop_value<string>(partA_GEN1_FilingStatus_ReturnFileSec, "IncomeTaxSec");
                dr["AckNoOriginalReturn"] = get_jprop_value<string>(partA_GEN1_FilingStatus_ReturnFileSec, "AckNoOriginalReturn");
                dr["NoticeNo"] = get_jprop_value<string>(partA_GEN1_FilingStatus_ReturnFileSec, "NoticeNo");
                dr["NoticeDate"] = get_jprop_value<string>(partA_GEN1_FilingStatus_ReturnFileSec, "NoticeDate");
            }
            partA_GEN1 = get_jtoken("$..PartA_GEN1.FilingStatus");
            if (partA_GEN1 != null)
            {
                var partA_GEN1_FilingStatus = partA_GEN1.ToObject<JObject>();
                dr["ReturnType"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "ReturnType");
                dr["ReceiptNo"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "ReceiptNo");
                dr["OrigRetFiledDate"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "OrigRetFiledDate");
                dr["ClaimUS9090A91Flg"] = get_jprop_value<string>(partA_GEN1_FilingStatus, "ClaimUS9090A91Flg");

            }
            // Place and Date are read straight by path with get_jtoken_value; Date is the JSON
            // creation date, not a filing date from the form.
            dr["Place"] = get_jtoken_value("$..Verification.Place");
            dr["Date"] = get_jtoken_value("$..CreationInfo.JSONCreationDate");
            dtNT.Rows.Add(dr);
            dtNT.AcceptChanges();
            return dtNT;
        }
        /// <summary>
        /// Builds the single-row CT table of income heads, tax computation, interest, taxes paid,
        /// refund and MAT credit figures, gathered from PartB-TI, PartB_TTI, ScheduleHP and
        /// ScheduleMATC. Monetary amounts are read as decimal.
        /// </summary>
        public DataTable GetCT56(JObject jITR)
        {
            string[] colsCT = {
                                "IncomeFromSal",
                                "TotalIncomeOfHP",
                                "CurrentYearLoss",
                                "BroughtFwdLossesSetoff",
                                "GrossTotIncome",
                                "DeductionsUnderScheduleVIA",
                                "TotalIncome",
                                "NetAgricultureIncome",
                                "AggregateIncome",
                                "LSCuYrCFwd",
                                "NoSpecBus",
                                "SpecBus",
                                "SpecifiedBus",
                                "TotProfBus",
                                "TotalCapGains",
                                "ShortTermUs111A",
                                "ShortTermOther",
                                "TotalShortTerm",
                                "LongTermIndexation",
                                "LongTermWOIndexation",
                                "TotalLongTerm",
                                "IncomeOthSrc",
                                "FromOwnRaceHorse",
                                "TaxAtNormalRates",
                                "TaxAtSpecialRates",
                                "RebateOnAgriInc",
                                "RebateUs88E",
                                "Surcharge",
                                "EducationCess",
                                "GrossTaxLiability",
                                "Section89",
                                "Section90",
                                "Section91",
                                "NetTaxLiability",
                                "IntrstPayUs234A",
                                "IntrstPayUs234B",
                                "IntrstPayUs234C",
                                "TotTaxPlusIntrstPay",
                                "AdvanceTax",
                                "TDS",
                                "TCS",
                                "SelfAssessmentTax",
                                "BalTaxPayable",
                                "RefundDue",
                                "RentOfEarlierYrSec25AandAA",
                                "RentArearsSec25BAfter30pcDeduct",
                                "TotalIncomeChargeableUnHP",
                                "SpIncome",
                                "DeemedInc115JB",
                                "Tax115JB",
                                "ECess",
                                "TotalTax115JB",
                                "LotteryInc",
                                "TotalTaxPaidOutsideIndia",
                                "TaxPaidOutsideIndiaDTAA",
                                "TaxPaidOutsideIndiaNotDTAA",
                                "TotalIncomeOutsideIndia",
                                "TotalIncomeOutsideIndiaDTAA",
                                "TotalIncomeOutsideIndiaWoDTAA",
                                "TaxUs115JBCurrAssYr",
                                "TaxOthProvCurrAssYr",
                                "AmtOfTaxWithCred",
                                "AmtTaxCredUs115JAA",
                                "MATAvailSubseqYr",
                                "DeductionsUnder10Aor10AA",
                                "IntrstPayUs234F" 
                            };
            DataTable dtCT = GetTableStructure("CT", colsCT);

            //COMMON DATA FOR ALL ITR's
            var partB_TI = get_jtoken("$..PartB-TI");
            // The first PartB-TI lookup is not null-checked, so a return without PartB-TI makes
            // this call throw; every later section is optional.
            var partA = partB_TI.ToObject<JObject>();
            dr = dtCT.NewRow();
            // IncomeFromSal is always the string "0"; no salary figure is read from the JSON.
            dr["IncomeFromSal"] = "0";
            dr["TotalIncomeOfHP"] = get_jprop_value<decimal>(partA, "IncomeFromHP");
            dr["CurrentYearLoss"] = get_jprop_value<decimal>(partA, "CurrentYearLoss");
            dr["BroughtFwdLossesSetoff"] = get_jprop_value<decimal>(partA, "BroughtFwdLossesSetoff");
            dr["GrossTotIncome"] = get_jprop_value<decimal>(partA, "GrossTotalIncome");
            dr["DeductionsUnderScheduleVIA"] = get_jprop_value<decimal>(partA, "DeductionsUnderScheduleVIA");
            dr["TotalIncome"] = get_jprop_value<decimal>(partA, "TotalIncome");
            dr["NetAgricultureIncome"] = get_jprop_value<decimal>(partA, "NetAgricultureIncomeOrOtherIncomeForRate");
            dr["AggregateIncome"] = get_jprop_value<decimal>(partA, "AggregateIncome");
            dr["LSCuYrCFwd"] = get_jprop_value<decimal>(partA, "LossesOfCurrentYearCarriedFwd");
            dr["DeductionsUnder10Aor10AA"] = get_jprop_value<decimal>(partA, "DeductionsUnder10Aor10AA");
            //PartB-TI-ProfBusGain
            partB_TI = get_jtoken("$..PartB-TI.ProfBusGain");
            if (partB_TI != null)
            {
                partA = partB_TI.ToObject<JObject>();
                dr["NoSpecBus"] = get_jprop_value<decimal>(partA, "ProfGainNoSpecBus");
                dr["SpecBus"] = get_jprop_value<decimal>(partA, "ProfGainSpecBus");
                dr["SpecifiedBus"] = get_jprop_value<decimal>(partA, "ProfGainSpecifiedBus");
                dr["TotProfBus"] = get_jprop_value<decimal>(partA, "TotProfBusGain");
            }
            //PartB-TI-CapGains
            partB_TI = get_jtoken("$..PartB-TI.CapGain");
            if (partB_TI != null)
            {
                partA = partB_TI.ToObject<JObject>();
                dr["TotalCapGains"] = get_jprop_value<decimal>(partA, "TotalCapGains");
                // The short-term and long-term totals are read only inside the CapGain block, so
                // both stay unassigned when CapGain is absent.
                partB_TI = get_jtoken("$..PartB-TI.CapGain.ShortTerm");
                if (partB_TI != null)
                {
                    partA = partB_TI.ToObject<JObject>();
                    dr["TotalShortTerm"] = get_jprop_value<decimal>(partA, "TotalShortTerm");
                }
                partB_TI = get_jtoken("$..PartB-TI.CapGain.LongTerm");
                if (partB_TI != null)
                {
                    partA = partB_TI.ToObject<JObject>();
                    dr["TotalLongTerm"] = get_jprop_value<decimal>(partA, "TotalLongTerm");
                }
            }
            //PartB-TI-IncFromOS
            partB_TI = get_jtoken("$..PartB-TI.IncFromOS");
            if (partB_TI != null)
            {
                partA = partB_TI.ToObject<JObject>();
                // IncomeOthSrc takes only income other than from owning race horses; the
                // race-horse amount has its own column.
                dr["IncomeOthSrc"] = get_jprop_value<decimal>(partA, "OtherSrcThanOwnRaceHorse");
                dr["FromOwnRaceHorse"] = get_jprop_value<decimal>(partA, "FromOwnRaceHorse");
            }
            //PartB-TTI-TaxPayableOnTI
            partB_TI = get_jtoken("$..PartB_TTI.ComputationOfTaxLiability.TaxPayableOnTI");
            if (partB_TI != null)
            {
                partA = partB_TI.ToObject<JObject>();
                dr["TaxAtNormalRates"] = get_jprop_value<decimal>(partA, "TaxAtNormalRates");
                dr["TaxAtSpecialRates"] = get_jprop_value<decimal>(partA, "TaxAtSpecialRates");
                dr["RebateOnAgriInc"] = get_jprop_value<decimal>(partA, "RebateOnAgriInc");
                // Surcharge maps to the SurchargeOnTaxPayable key.
                dr["Surcharge"] = get_jprop_value<decimal>(partA, "SurchargeOnTaxPayable");
                dr["EducationCess"] = get_jprop_value<decimal>(partA, "EducationCess");
                dr["GrossTaxLiability"] = get_jprop_value<decimal>(partA, "GrossTaxLiability");
            }

            //PartB-TTI-TaxRelief
            partB_TI = get_jtoken("$..PartB_TTI.ComputationOfTaxLiability.TaxRelief");
            if (partB_TI != null)
            {
                partA = partB_TI.ToObject<JObject>();
                dr["Section90"] = get_jprop_value<decimal>(partA, "Section90");
                dr["Section91"] = get_jprop_value<decimal>(partA, "Section91");
            }
            //PartB_TTI-ComputationOfTaxLiability
            partB_TI = get_jtoken("$..PartB_TTI.ComputationOfTaxLiability");
            // NetTaxLiability is read directly, and TotTaxPlusIntrstPay maps to the
            // AggregateTaxInterestLiability key of ComputationOfTaxLiability.
            if (partB_TI != null)
            {
                partA = partB_TI.ToObject<JObject>();
                dr["NetTaxLiability"] = get_jprop_value<decimal>(partA, "NetTaxLiability");
                dr["TotTaxPlusIntrstPay"] = get_jprop_value<decimal>(partA, "AggregateTaxInterestLiability");
            }
            //PartB_TTI_IntrstPay
            partB_TI = get_jtoken("$..PartB_TTI.ComputationOfTaxLiability.IntrstPay");
            if (partB_TI != null)
            {
                partA = partB_TI.ToObject<JObject>();
                dr["IntrstPayUs234A"] = get_jprop_value<decimal>(partA, "IntrstPayUs234A");
                dr["IntrstPayUs234B"] = get_jprop_value<decimal>(partA, "IntrstPayUs234B");
                dr["IntrstPayUs234C"] = get_jprop_value<decimal>(partA, "IntrstPayUs234C");
                // The 234F late filing fee is stored in IntrstPayUs234F beside the 234A to 234C
                // interest.
                dr["IntrstPayUs234F"] = get_jprop_value<decimal>(partA, "LateFilingFee234F");
            }
            //PartB_TTI-TaxPaid-TaxesPaid
            partB_TI = get_jtoken("$..PartB_TTI.TaxPaid.TaxesPaid");
            if (partB_TI != null)
            {
                partA = partB_TI.ToObject<JObject>();
                dr["AdvanceTax"] = get_jprop_value<decimal>(partA, "AdvanceTax");
                dr["TDS"] = get_jprop_value<decimal>(partA, "TDS");
                dr["TCS"] = get_jprop_value<decimal>(partA, "TCS");
                dr["SelfAssessmentTax"] = get_jprop_value<decimal>(partA, "SelfAssessmentTax");
            }
            //PartB_TTI_TaxPaid
            partB_TI = get_jtoken("$..PartB_TTI.TaxPaid");
            // BalTaxPayable sits on TaxPaid itself, one level above the TaxesPaid object read just
            // before.
            if (partB_TI != null)
            {
                partA = partB_TI.ToObject<JObject>();
                dr["BalTaxPayable"] = get_jprop_value<decimal>(partA, "BalTaxPayable");
            }
            //PartB_TTI_Refund
            partB_TI = get_jtoken("$..PartB_TTI.Refund");
            if (partB_TI != null)
            {
                partA = partB_TI.ToObject<JObject>();
                dr["RefundDue"] = get_jprop_value<decimal>(partA, "RefundDue");
            }
            //ScheduleHP
            partB_TI = get_jtoken("$..ScheduleHP");
            if (partB_TI != null)
            {
                partA = partB_TI.ToObject<JObject>();
                dr["TotalIncomeChargeableUnHP"] = get_jprop_value<decimal>(partA, "TotalIncomeChargeableUnHP");
            }
            //ScheduleMATC
            partB_TI = get_jtoken("$..ScheduleMATC");
            if (partB_TI != null)
            {
                partA = partB_TI.ToObject<JObject>();
                dr["TaxUs115JBCurrAssYr"] = get_jprop_value<decimal>(partA, "TaxUs115JBCurrAssYr");
                dr["TaxOthProvCurrAssYr"] = get_jprop_value<decimal>(partA, "TaxOthProvCurrAssYr");
                dr["AmtOfTaxWithCred"] = get_jprop_value<decimal>(partA, "AmtOfTaxWithCred");
                dr["AmtTaxCredUs115JAA"] = get_jprop_value<decimal>(partA, "AmtTaxCredUs115JAA");
                // MATAvailSubseqYr maps to the AmtMATLiabAllAssYrAvailSubseqYr key.
                dr["MATAvailSubseqYr"] = get_jprop_value<decimal>(partA, "AmtMATLiabAllAssYrAvailSubseqYr");
            }
            //PartB-TI special rate income
            partB_TI = get_jtoken("$..PartB-TI");
            // PartB-TI is looked up again, the same section as at the start, to fill SpIncome from
            // IncChargeTaxSplRate111A112.
            if (partB_TI != null)
            {
                partA = partB_TI.ToObject<JObject>();
                dr["SpIncome"] = get_jprop_value<decimal>(partA, "IncChargeTaxSplRate111A112");
            }
            dtCT.Rows.Add(dr);
            dtCT.AcceptChanges();
            return dtCT;
        }
        /// <summary>
        /// Builds one Section80M row per entry of ScheduleVIA.UsrDeductUndChapVIA.Section80MDtls,
        /// each tagged with Clientid and head 80M. Unlike the other tables it uses a local row and
        /// typed columns, and it does not call AcceptChanges, so its rows stay in the Added state.
        /// </summary>
        public DataTable GetSection80MDtls(string Clientid, JObject jITR)
        {
            // Columns are typed here, so DateOfExp must be able to hold whatever ToSqlDate returns
            // and Amount a decimal.
            var dt = GetTableStructure("Section80M",
                new DataColumn("ClientId", typeof(string))
                , new DataColumn("HeadId", typeof(string))
                , new DataColumn("DateOfExp", typeof(DateTime))
                , new DataColumn("Amount", typeof(decimal))
                , new DataColumn("DonClause", typeof(string))
                );
            // Default values put ClientId and HeadId into every NewRow, which is why the loop
            // never sets them.
            dt.Columns["ClientId"].DefaultValue = Clientid;
            dt.Columns["HeadId"].DefaultValue = "80M";

            var jsonToken = get_jtoken("$..ScheduleVIA.UsrDeductUndChapVIA.Section80MDtls");

            if (jsonToken != null)
            {
                var SchedVIAArray = jsonToken.ToObject<JArray>();

                foreach (JObject SchedVIA in SchedVIAArray)
                {
                    DataRow dr = dt.NewRow();
                    // The date string goes through ToSqlDate before storage.
                    dr["DateOfExp"] = ToSqlDate(get_jprop_value<string>(SchedVIA, "Section80MDate"));
                    dr["Amount"] = get_jprop_value<decimal>(SchedVIA, "Section80MAmnt");

                    // ScheduleOS becomes OS and ScheduleBP becomes BP; any other type leaves
                    // DonClause at its column default.
                    switch (get_jprop_value<string>(SchedVIA, "Section80MType"))
                    {
                        case "ScheduleOS":
                            dr["DonClause"] = "OS";
                            break;
                        case "ScheduleBP":
                            dr["DonClause"] = "BP";
                            break;
                    }

                    dt.Rows.Add(dr);
                }
            }

            return dt;
        }
        /// <summary>
        /// Builds the single-row Ded table of Chapter VI-A deduction amounts from
        /// ScheduleVIA.DeductUndChapVIA.
        /// </summary>
        public DataTable GetDed56(JObject jITR)
        {
            var colsDeduction = new string[] { "G80", "GGA80", "GGB80", "GGC80", "IA80", "IAB80", "IB80", "IC80", "JJA80", "JJAA80", "LA80", "P80", "ID80", "TotalDed","S80M" };
            var dtDed = GetTableStructure("Ded", colsDeduction);
            dr = dtDed.NewRow();
            var ScheduleVIAToken = get_jtoken("$..ScheduleVIA.DeductUndChapVIA");
            if (ScheduleVIAToken != null)
            {
                var ScheduleVIA = ScheduleVIAToken.ToObject<JObject>();
                dr["G80"] = get_jprop_value<decimal>(ScheduleVIA, "Section80G");
                dr["GGA80"] = get_jprop_value<decimal>(ScheduleVIA, "Section80GGA");
                dr["GGC80"] = get_jprop_value<decimal>(ScheduleVIA, "Section80GGC");
                dr["GGB80"] = get_jprop_value<decimal>(ScheduleVIA, "Section80GGB");
                dr["IA80"] = get_jprop_value<decimal>(ScheduleVIA, "Section80IA");
                dr["IAB80"] = get_jprop_value<decimal>(ScheduleVIA, "Section80IAB");
                dr["IB80"] = get_jprop_value<decimal>(ScheduleVIA, "Section80IB");
                dr["IC80"] = get_jprop_value<decimal>(ScheduleVIA, "Section80IC");
                dr["JJA80"] = get_jprop_value<decimal>(ScheduleVIA, "Section80JJA");
                dr["JJAA80"] = get_jprop_value<decimal>(ScheduleVIA, "Section80JJAA");
                dr["LA80"] = get_jprop_value<decimal>(ScheduleVIA, "Section80LA");
                dr["P80"] = get_jprop_value<decimal>(ScheduleVIA, "Section80P");
                dr["ID80"] = get_jprop_value<decimal>(ScheduleVIA, "Section80ID");
                dr["S80M"] = get_jprop_value<decimal>(ScheduleVIA, "Section80M");

                // TotalDed takes the reported TotalChapVIADeductions instead of summing the
                // columns above, so it can include sections that are not copied here.
                dr["TotalDed"] = get_jprop_value<decimal>(ScheduleVIA, "TotalChapVIADeductions");
            }
            // The row is added even when DeductUndChapVIA is missing, giving one unfilled row.
            dtDed.Rows.Add(dr);
            dtDed.AcceptChanges();
            return dtDed;
        }
        /// <summary>
        /// Builds the ForeignBank table with one row per element of ScheduleFA.DetailsForiegnBank;
        /// the path key must match the JSON spelling exactly. Every field, balances included, is
        /// read as a string.
        /// </summary>
        public DataTable GetDataForeignBank(JObject jITR)
        {
            var cols = new string[] {
                "Country","Code", "BankName","BankAddress","ZipCode",
                "OwnerStatus","AccOpenDate", "NameInAccount",
                "ForeignAccountNumber",
                "PeakBalance", "ClosingBalance", "IntrstAccured"
            };
            var dt = GetTableStructure("ForeignBank", cols);


            var ScheduleFA = get_jtoken("$..ScheduleFA.DetailsForiegnBank");
            if (ScheduleFA != null)
            {
                var DetailsForiegnBank = ScheduleFA.ToObject<JArray>();
                // Each array element is cast to JObject, so an entry that is not an object throws.
                foreach (JObject bank in DetailsForiegnBank)
                {
                    dr = dt.NewRow();
                    dr["Country"] = get_jprop_value<string>(bank, "CountryName");
                    dr["Code"] = get_jprop_value<string>(bank, "CountryCode");
                    dr["BankName"] = get_jprop_value<string>(bank, "Bankname");
                    dr["BankAddress"] = get_jprop_value<string>(bank, "AddressOfBank");
                    dr["NameInAccount"] = get_jprop_value<string>(bank, "NameAsInAccount");
                    dr["ZipCode"] = get_jprop_value<string>(bank, "ZipCode");
                    dr["ForeignAccountNumber"] = get_jprop_value<string>(bank, "ForeignAccountNumber");
                    dr["OwnerStatus"] = get_jprop_value<string>(bank, "OwnerStatus");
                    dr["AccOpenDate"] = get_jprop_value<string>(bank, "AccOpenDate");
                    dr["PeakBalance"] = get_jprop_value<string>(bank, "PeakBalanceDuringYear");
                    dr["ClosingBalance"] = get_jprop_value<string>(bank, "ClosingBalance");
                    dr["IntrstAccured"] = get_jprop_value<string>(bank, "IntrstAccured");
                    dt.Rows.Add(dr);
                }
                // AcceptChanges runs only when the array exists; otherwise the empty table is
                // returned as built.
                dt.AcceptChanges();
            }
            return dt;
        }
    }
}
