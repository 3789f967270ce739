/*
 * Builds small one-row DataTables from a DataSet of imported return data, with each method
 * producing one named target table: CT, PM, Address or NT. Every method follows the same path. It
 * gets an empty table from GetTableStructure for a fixed list of column names, fills one row by
 * copying values from row 0 of named source tables through GetColValue, adds that row, calls
 * AcceptChanges and returns the table. Optional source tables and columns are guarded with
 * Tables.Contains or Columns.Contains, while the rest are read without a check. GetCT56,
 * GetAdress23 and GetNT fill the class member dr rather than a local row, and both PM methods
 * store the assessment year in the member Assyear, which GetPM56 reads again later in the same
 * call.
 */
using System;
using System.Data;
using System.Web;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        #region CT56
        /// <summary>
        /// Fills the single CT row with income, tax, interest and paid-tax amounts. Values come
        /// from PartB-TI, TaxPayableOnTI, ComputationOfTaxLiability and PartB_TTI without a
        /// presence check, and from about a dozen optional schedule tables only when Ds contains
        /// them. For example, if Ds has no CapGain table, TotalCapGains is simply never assigned in
        /// the row and the method carries on.
        /// </summary>
        public DataTable GetCT56(DataSet Ds)
        {
            DataTable dtT;
            // The order of this array sets the column layout passed to GetTableStructure. Every
            // target name used with dr[...] below must appear here, because the DataRow string
            // indexer throws ArgumentException for an unknown column name.
            string[] strName = { "IncomeFromSal","TotalIncomeOfHP","CurrentYearLoss","BroughtFwdLossesSetoff",
                "GrossTotIncome","DeductionsUnderScheduleVIA","TotalIncome","NetAgricultureIncome",
                "AggregateIncome","LSCuYrCFwd","NoSpecBus","SpecBus","SpecifiedBus","TotProfBus",
                "TotalCapGains","ShortTermUs111A","ShortTermOther","TotalShortTerm",
                "LongTermIndexation","LongTermWOIndexation","TotalLongTerm","IncomeOthSrc",
                "FromOwnRaceHorse","TaxAtNormalRates","TaxAtSpecialRates","RebateOnAgriInc",
                "RebateUs88E","Surcharge","EducationCess","GrossTaxLiability","Section89","Section90",
                "Section91","NetTaxLiability","IntrstPayUs234A",
                "IntrstPayUs234B","IntrstPayUs234C","TotTaxPlusIntrstPay","AdvanceTax","TDS",
                "TCS","SelfAssessmentTax","BalTaxPayable",
                "RefundDue","RentOfEarlierYrSec25AandAA","RentArearsSec25BAfter30pcDeduct","TotalIncomeChargeableUnHP",
                "SpIncome", "DeemedInc115JB", "Tax115JB","ECess",
                "TotalTax115JB", "LotteryInc", "TotalTaxPaidOutsideIndia","TaxPaidOutsideIndiaDTAA",
                "TaxPaidOutsideIndiaNotDTAA","TotalIncomeOutsideIndia","TotalIncomeOutsideIndiaDTAA","TotalIncomeOutsideIndiaWoDTAA","TaxUs115JBCurrAssYr","TaxOthProvCurrAssYr",
                "AmtOfTaxWithCred","AmtTaxCredUs115JAA","MATAvailSubseqYr","DeductionsUnder10Aor10AA","IntrstPayUs234F"}; 
            dtT = GetTableStructure("CT", strName);
            // dr is the class-level row member, not a local, so this method replaces whatever row
            // another method left in it.
            dr = dtT.NewRow();
            // IncomeFromSal is written as the fixed string "0" and is not read from any source
            // table.
            dr["IncomeFromSal"] = "0";
            // The target column name and the source column name often differ, as here with
            // TotalIncomeOfHP taken from IncomeFromHP. The third argument to GetColValue is always
            // the name in the source table.
            dr["TotalIncomeOfHP"] = GetColValue(Ds.Tables["PartB-TI"],0, "IncomeFromHP");
            dr["CurrentYearLoss"] = GetColValue(Ds.Tables["PartB-TI"],0, "CurrentYearLoss");
            dr["BroughtFwdLossesSetoff"] = GetColValue(Ds.Tables["PartB-TI"],0, "BroughtFwdLossesSetoff");
            dr["GrossTotIncome"] = GetColValue(Ds.Tables["PartB-TI"],0, "GrossTotalIncome");
            dr["DeductionsUnderScheduleVIA"] = GetColValue(Ds.Tables["PartB-TI"],0, "DeductionsUnderScheduleVIA");
            dr["TotalIncome"] = GetColValue(Ds.Tables["PartB-TI"],0, "TotalIncome");
            dr["NetAgricultureIncome"] = GetColValue(Ds.Tables["PartB-TI"],0, "NetAgricultureIncomeOrOtherIncomeForRate");
            dr["AggregateIncome"] = GetColValue(Ds.Tables["PartB-TI"],0, "AggregateIncome");
            dr["LSCuYrCFwd"] = GetColValue(Ds.Tables["PartB-TI"],0, "LossesOfCurrentYearCarriedFwd");
            // DeductionsUnder10Aor10AA is read from PartB-TI like the lines above it, even though
            // it comes late in the strName list. Row values are set by column name, so the order
            // of assignment does not matter.
            dr["DeductionsUnder10Aor10AA"] = GetColValue(Ds.Tables["PartB-TI"],0, "DeductionsUnder10Aor10AA");
            // When the table is absent, all four business-profit columns stay unassigned rather
            // than failing.
            if (Ds.Tables.Contains("ProfBusGain"))
            {
                dr["NoSpecBus"] = GetColValue(Ds.Tables["ProfBusGain"],0, "ProfGainNoSpecBus");
                dr["SpecBus"] = GetColValue(Ds.Tables["ProfBusGain"],0, "ProfGainSpecBus");
                dr["SpecifiedBus"] = GetColValue(Ds.Tables["ProfBusGain"],0, "ProfGainSpecifiedBus");
                dr["TotProfBus"] = GetColValue(Ds.Tables["ProfBusGain"],0, "TotProfBusGain");
            }
            if (Ds.Tables.Contains("CapGain"))
            {
                dr["TotalCapGains"] = GetColValue(Ds.Tables["CapGain"], 0, "TotalCapGains");
            }
            if (Ds.Tables.Contains("ShortTerm"))
            {
                dr["ShortTermUs111A"] = GetColValue(Ds.Tables["ShortTerm"], 0, "ShortTermUs111A");
                dr["ShortTermOther"] = GetColValue(Ds.Tables["ShortTerm"], 0, "ShortTermOther");
                dr["TotalShortTerm"] =GetColValue( Ds.Tables["ShortTerm"], 0, "TotalShortTerm");
            }
            if (Ds.Tables.Contains("LongTerm"))
            {
                dr["LongTermIndexation"] = GetColValue(Ds.Tables["LongTerm"], 0, "LongTermIndexation");
                dr["LongTermWOIndexation"] = GetColValue(Ds.Tables["LongTerm"], 0, "LongTermWOIndexation");
                dr["TotalLongTerm"] = GetColValue(Ds.Tables["LongTerm"], 0, "TotalLongTerm");
            }
            if (Ds.Tables.Contains("IncFromOS"))
            {
                dr["IncomeOthSrc"] = GetColValue(Ds.Tables["IncFromOS"], 0, "OtherSrcThanOwnRaceHorse");
                dr["FromOwnRaceHorse"] = GetColValue(Ds.Tables["IncFromOS"], 0, "FromOwnRaceHorse");
                dr["LotteryInc"] = GetColValue(Ds.Tables["IncFromOS"], 0, "WinLotteriesRacesGambling");
            }
            // TaxPayableOnTI and ComputationOfTaxLiability are read without a Contains check.
            // DataTableCollection's string indexer returns null for a missing name, and that null
            // is what reaches GetColValue.
            dr["TaxAtNormalRates"] = GetColValue(Ds.Tables["TaxPayableOnTI"], 0, "TaxAtNormalRates");
            dr["TaxAtSpecialRates"] = GetColValue(Ds.Tables["TaxPayableOnTI"], 0, "TaxAtSpecialRates");
            dr["RebateOnAgriInc"] = GetColValue(Ds.Tables["TaxPayableOnTI"], 0, "RebateOnAgriInc");
            dr["Surcharge"] = GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "SurchargeOnTaxPayable");
            dr["EducationCess"] = GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "EducationCess");
            dr["GrossTaxLiability"] = GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "GrossTaxLiability");
            // Only Section90 and Section91 are filled from TaxRelief.
            if (Ds.Tables.Contains("TaxRelief"))
            {
                dr["Section90"] = GetColValue(Ds.Tables["TaxRelief"], 0, "Section90");
                dr["Section91"] = GetColValue(Ds.Tables["TaxRelief"], 0, "Section91");

            }
            // NetTaxLiability is taken from ComputationOfTaxLiability, not from TaxRelief, so it
            // is filled whether or not the relief block ran.
            dr["NetTaxLiability"] = GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "NetTaxLiability");
            if (Ds.Tables.Contains("IntrstPay"))
            {
                dr["IntrstPayUs234A"] = GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234A");
                dr["IntrstPayUs234B"] = GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234B");
                dr["IntrstPayUs234C"] = GetColValue(Ds.Tables["IntrstPay"], 0, "IntrstPayUs234C");
                // The target IntrstPayUs234F is filled from the source column LateFilingFee234F.
                dr["IntrstPayUs234F"] = GetColValue(Ds.Tables["IntrstPay"], 0, "LateFilingFee234F");
            }
            // The total of tax plus interest comes directly from the source column
            // AggregateTaxInterestLiability and is not summed here from the interest columns
            // above.
            dr["TotTaxPlusIntrstPay"] = GetColValue(Ds.Tables["ComputationOfTaxLiability"], 0, "AggregateTaxInterestLiability");
            if (Ds.Tables.Contains("TaxesPaid"))
            {
                dr["AdvanceTax"] = GetColValue(Ds.Tables["TaxesPaid"], 0, "AdvanceTax");
                dr["TDS"] = GetColValue(Ds.Tables["TaxesPaid"], 0, "TDS");
                dr["TCS"] = GetColValue(Ds.Tables["TaxesPaid"], 0, "TCS");
                dr["SelfAssessmentTax"] = GetColValue(Ds.Tables["TaxesPaid"], 0, "SelfAssessmentTax");
            }
            // TaxPaid and TaxesPaid are separate table names, each checked on its own, so either
            // block can run without the other.
            if (Ds.Tables.Contains("TaxPaid"))
            {
                dr["BalTaxPayable"] = GetColValue(Ds.Tables["TaxPaid"], 0, "BalTaxPayable");
            }
            // PartB_TTI, with an underscore, is a different table key from PartB-TI, with a
            // hyphen. Both are used exactly as written, and this one is read without a presence
            // check.
            dr["RefundDue"] = GetColValue(Ds.Tables["PartB_TTI"], 0, "RefundsDue");
            if (Ds.Tables.Contains("ScheduleHP"))
            {
                dr["RentOfEarlierYrSec25AandAA"] = GetColValue(Ds.Tables["ScheduleHP"], 0, "RentOfEarlierYrSec25AandAA");
                dr["RentArearsSec25BAfter30pcDeduct"] = GetColValue(Ds.Tables["ScheduleHP"], 0, "RentArearsSec25BAfter30pcDeduct");
                dr["TotalIncomeChargeableUnHP"] = GetColValue(Ds.Tables["ScheduleHP"], 0, "TotalIncomeChargeableUnHP");
            }
            if (Ds.Tables.Contains("ScheduleTR1"))
            {
                dr["TotalTaxPaidOutsideIndia"] = GetColValue(Ds.Tables["ScheduleTR1"], 0, "TotalIncomeOutIndia");
                dr["TaxPaidOutsideIndiaDTAA"] = GetColValue(Ds.Tables["ScheduleTR1"], 0, "TotalIncomeOutIndiaDTAA");
                dr["TaxPaidOutsideIndiaNotDTAA"] = GetColValue(Ds.Tables["ScheduleTR1"], 0, "TotalIncomeOutIndiaWoDTAA");
            }
            if (Ds.Tables.Contains("ITRScheduleFSI"))
            {
                dr["TotalIncomeOutsideIndia"] = GetColValue(Ds.Tables["ITRScheduleFSI"], 0, "TotalIncomeOutIndia");
                dr["TotalIncomeOutsideIndiaDTAA"] = GetColValue(Ds.Tables["ITRScheduleFSI"], 0, "TotalIncomeOutIndiaDTAA");
                dr["TotalIncomeOutsideIndiaWoDTAA"] = GetColValue(Ds.Tables["ITRScheduleFSI"], 0, "TotalIncomeOutIndiaWoDTAA");
            }
            if(Ds.Tables.Contains("ScheduleMATC"))
            {
                dr["TaxUs115JBCurrAssYr"] = GetColValue(Ds.Tables["ScheduleMATC"], 0, "TaxUs115JBCurrAssYr");
                dr["TaxOthProvCurrAssYr"] = GetColValue(Ds.Tables["ScheduleMATC"], 0, "TaxOthProvCurrAssYr");
                dr["AmtOfTaxWithCred"] = GetColValue(Ds.Tables["ScheduleMATC"], 0, "AmtOfTaxWithCred");
                dr["AmtTaxCredUs115JAA"] = GetColValue(Ds.Tables["ScheduleMATC"], 0, "AmtTaxCredUs115JAA");
                // MATAvailSubseqYr takes its value from the longer source name
                // AmtMATLiabAllAssYrAvailSubseqYr.
                dr["MATAvailSubseqYr"] = GetColValue(Ds.Tables["ScheduleMATC"], 0, "AmtMATLiabAllAssYrAvailSubseqYr");
            }
            // SpIncome is assigned last from the unguarded PartB-TI table, using the source column
            // IncChargeTaxSplRate111A112.
            dr["SpIncome"] = GetColValue(Ds.Tables["PartB-TI"] ,0, "IncChargeTaxSplRate111A112");

            // AcceptChanges sets the new row's RowState to Unchanged instead of Added, so the
            // caller receives a one-row table with no pending changes.
            dtT.Rows.Add(dr); dtT.AcceptChanges(); return dtT;
        }


        #endregion

        #region PM23
        /// <summary>
        /// Fills the single PM row with the form name and year, the assessee's name and personal
        /// details, filing flags, representative and declaration data. formno selects which
        /// Form_ITR* table supplies FormName and AssessmentYear, and the other fields come from row
        /// 0 of the shared source tables.
        /// </summary>
        public DataTable GetPM23(DataSet Ds, int formno)
        {
            string[] strName = { "FormName","Ayear","FName","MName","LName","Dob","PAN","EmpStatus","Gender",
                   "Status","Ward","AsseseeRepFlg","RepName","RepCapacity","RepAddress","RepPAN","RepAadhaar","AssesseeVerName",
                    "FatherName","AssesseeVerPAN","AssetOutIndiaFlag","ResidentialStatus","PortugeseCC5A",
                    "CompDirectorPrvYrFlg","HeldUnlistedEqShrPrYrFlg","FlagSEC139","FlagSEC139P1","SEC139A1","FlagSEC139P2",
                    "SEC139A2","FlagSEC139P3","SEC139A3" };
            DataTable dtT = GetTableStructure("PM", strName);
            DataRow dr = dtT.NewRow();
            // Branch order matters. If formno is 3 and Ds contains Form_ITR2, the ITR2 branch wins
            // and the ITR3 branch is never reached. If formno is 4 and Ds contains Form_ITR3, the
            // ITR3 branch runs before the ITR4 branch. If formno is not 2, 3, 4 or 21, FormName
            // and Ayear stay unassigned.
            if (formno == 2 || (formno == 3 && Ds.Tables.Contains("Form_ITR2")))
            {
                dr["FormName"] = GetColValue(Ds.Tables["Form_ITR2"], 0, "FormName");
                // Convert.ToInt32(string) returns 0 for null and throws FormatException for an
                // empty or non-numeric string. The parsed year is kept in the Assyear member and
                // also written back as text.
                Assyear = Convert.ToInt32(GetColValue(Ds.Tables["Form_ITR2"], 0, "AssessmentYear"));
                dr["Ayear"] = Assyear.ToString();
            }
            else if (formno == 21)
            {
                dr["FormName"] = GetColValue(Ds.Tables["Form_ITR2A"], 0, "FormName");
                Assyear = Convert.ToInt32(GetColValue(Ds.Tables["Form_ITR2A"], 0, "AssessmentYear"));
                dr["Ayear"] = Assyear.ToString();
            }
            else if (formno == 3 || (formno == 4 && Ds.Tables.Contains("Form_ITR3")))
            {
                dr["FormName"] = GetColValue(Ds.Tables["Form_ITR3"], 0, "FormName");
                Assyear = Convert.ToInt32(GetColValue(Ds.Tables["Form_ITR3"], 0, "AssessmentYear"));
                dr["Ayear"] = Assyear.ToString();
            }
            else if (formno == 4)
            {
                dr["FormName"] = GetColValue(Ds.Tables["Form_ITR4"], 0, "FormName");
                Assyear = Convert.ToInt32(GetColValue(Ds.Tables["Form_ITR4"], 0, "AssessmentYear"));
                dr["Ayear"] = Assyear.ToString();
            }
            // AssesseeName and PersonalInfo are read without a presence check.
            dr["FName"] = GetColValue(Ds.Tables["AssesseeName"], 0, "FirstName");
            dr["MName"] = GetColValue(Ds.Tables["AssesseeName"], 0, "MiddleName");
            dr["LName"] = GetColValue(Ds.Tables["AssesseeName"], 0, "SurNameOrOrgName");
            dr["Dob"] = GetColValue(Ds.Tables["PersonalInfo"], 0, "DOB");
            dr["PAN"] = GetColValue(Ds.Tables["PersonalInfo"], 0, "PAN");
            dr["EmpStatus"] = GetColValue(Ds.Tables["PersonalInfo"], 0, "EmployerCategory");
            dr["Gender"] = GetColValue(Ds.Tables["PersonalInfo"], 0, "Gender");
            dr["Status"] = GetColValue(Ds.Tables["PersonalInfo"], 0, "Status");
            if (Ds.Tables.Contains("FilingStatus"))
            {
                String ward = GetColValue(Ds.Tables["FilingStatus"], 0, "DesigOfficerWardorCircle");
                // Ward text is cut to its first 40 characters. A 55-character value keeps
                // characters 0 to 39, and a value of 40 characters or fewer is left as it is.
                if (ward.Length > 40)
                {
                    ward = ward.Substring(0, 40);
                }
                dr["Ward"] = ward ;
                dr["AsseseeRepFlg"] = GetColValue(Ds.Tables["FilingStatus"], 0, "AsseseeRepFlg");
                dr["ResidentialStatus"] = GetColValue(Ds.Tables["FilingStatus"], 0, "ResidentialStatus");
                dr["PortugeseCC5A"] = GetColValue(Ds.Tables["FilingStatus"], 0, "PortugeseCC5A");
                // This column appears only in some FilingStatus layouts, so it is copied only when
                // it exists. Otherwise the target stays unassigned.
                if (Ds.Tables["FilingStatus"].Columns.Contains("CompDirectorPrvYrFlg"))
                {
                    dr["CompDirectorPrvYrFlg"] = GetColValue(Ds.Tables["FilingStatus"], 0, "CompDirectorPrvYrFlg");
                }
                
                if (Ds.Tables["FilingStatus"].Columns.Contains("HeldUnlistedEqShrPrYrFlg"))
                {
                    dr["HeldUnlistedEqShrPrYrFlg"] = GetColValue(Ds.Tables["FilingStatus"], 0, "HeldUnlistedEqShrPrYrFlg");
                }
                // The three FlagSEC139P* / SEC139A* pairs each take one flag column and its
                // matching AmtSeventhProvisio139 amount column from FilingStatus.
                dr["FlagSEC139"] = GetColValue(Ds.Tables["FilingStatus"], 0, "SeventhProvisio139");
                dr["FlagSEC139P1"] = GetColValue(Ds.Tables["FilingStatus"], 0, "DepAmtAggAmtExcd1CrPrYrFlg");
                dr["SEC139A1"] = GetColValue(Ds.Tables["FilingStatus"], 0, "AmtSeventhProvisio139i");
                dr["FlagSEC139P2"] = GetColValue(Ds.Tables["FilingStatus"], 0, "IncrExpAggAmt2LkTrvFrgnCntryFlg");
                dr["SEC139A2"] = GetColValue(Ds.Tables["FilingStatus"], 0, "AmtSeventhProvisio139ii");
                dr["FlagSEC139P3"] = GetColValue(Ds.Tables["FilingStatus"], 0, "IncrExpAggAmt1LkElctrctyPrYrFlg");
                dr["SEC139A3"] = GetColValue(Ds.Tables["FilingStatus"], 0, "AmtSeventhProvisio139iii");


            }
            // RepCapacity is the only representative field that is checked by column. The other
            // four are read whenever the AssesseeRep table exists.
            if (Ds.Tables.Contains("AssesseeRep"))
            {
                dr["RepName"] = GetColValue(Ds.Tables["AssesseeRep"], 0, "RepName");
                dr["RepAddress"] = GetColValue(Ds.Tables["AssesseeRep"], 0, "RepAddress");
                dr["RepPAN"] = GetColValue(Ds.Tables["AssesseeRep"], 0, "RepPAN");
                dr["RepAadhaar"] = GetColValue(Ds.Tables["AssesseeRep"], 0, "RepAadhaar");
                if (Ds.Tables["AssesseeRep"].Columns.Contains("RepCapacity"))
                {
                    dr["RepCapacity"] = GetColValue(Ds.Tables["AssesseeRep"], 0, "RepCapacity");
                }
                
            }
            if (Ds.Tables.Contains("Declaration"))
            {
                dr["AssesseeVerName"] = GetColValue(Ds.Tables["Declaration"], 0, "AssesseeVerName");
                dr["FatherName"] = GetColValue(Ds.Tables["Declaration"], 0, "FatherName");
                dr["AssesseeVerPAN"] = GetColValue(Ds.Tables["Declaration"], 0, "AssesseeVerPAN");
            }

            // AssetOutIndiaFlag is filled only when PartB_TTI is present, and is otherwise left
            // unassigned.
            if (Ds.Tables.Contains("PartB_TTI"))
            {
                dr["AssetOutIndiaFlag"] = GetColValue(Ds.Tables["PartB_TTI"], 0, "AssetOutIndiaFlag");
            }
            // Adds the row and accepts it so the returned table holds exactly one Unchanged row.
            dtT.Rows.Add(dr);
            dtT.AcceptChanges();
            return dtT;

        }

        /// <summary>
        /// Fills the single PM row for forms 5, 6 and 7 with organisation details, tax-office
        /// codes, filing flags, representative and declaration data, and the asset-outside-India
        /// flag. For form 6 from year 2019 on, it also fills the company and start-up flags. For
        /// form 7 from year 2016 on, it also fills SubStatus. Both of these checks use the Assyear
        /// value set earlier in this same call.
        /// </summary>
        public DataTable GetPM56(DataSet Ds, int formno)
        {
            string[] strName = { "FormName","Ayear","FName","MName","LName","Dob","PAN","DomesticCompFlag","AreaCode","AOType","Ward","RangeCode","AONo",
                 "Status","AsseseeRepFlg","RepName","RepAddress","RepPAN","AssesseeVerName","FatherName","AssesseeVerPAN","Capacity",
                    "AssetOutIndiaFlag","ResidentialStatus","NRI_PE","IntlTaxationFlg_92E","NatOfCompFlg","LLPNO",
                   "CompanyUnlistedFlag","StartUpDPIITFlag","RecgnNumAllottedByDPIIT","InterMinisterialCertFlag",
                    "CertificationNumber","Form2AccordPara5DPIITFlag","DateOfFilingForm2","SubStatus",
                    "HeldUnlistedEqShrPrYrFlg","PartnerInFirmFlg","Section115BA" };
            DataTable dtT = GetTableStructure("PM", strName);
            DataRow dr = dtT.NewRow();

            // Any formno other than 5, 6 or 7 leaves FormName, Ayear and LLPNO unassigned, and
            // Assyear keeps whatever value it already had.
            if (formno == 5)
            {
                dr["FormName"] = GetColValue(Ds.Tables["Form_ITR5"], 0, "FormName");
                Assyear = Convert.ToInt32(GetColValue(Ds.Tables["Form_ITR5"], 0, "AssessmentYear"));
                // LLPNO is one target column with two possible sources: LLPINissuedByMCA for form
                // 5, and CINissuedByMCA for form 6 at the next branch.
                dr["LLPNO"] = GetColValue(Ds.Tables["OrgFirmInfo"], 0, "LLPINissuedByMCA");
                dr["Ayear"] = Assyear.ToString();
            }
            else if (formno == 6)
            {
                dr["FormName"] = GetColValue(Ds.Tables["Form_ITR6"], 0, "FormName");
                Assyear = Convert.ToInt32(GetColValue(Ds.Tables["Form_ITR6"], 0, "AssessmentYear"));
                dr["LLPNO"] = GetColValue(Ds.Tables["OrgFirmInfo"], 0, "CINissuedByMCA");
                dr["Ayear"] = Assyear.ToString();
            }
            else if (formno == 7)
            {
                dr["FormName"] = GetColValue(Ds.Tables["Form_ITR7"], 0, "FormName");
                Assyear = Convert.ToInt32(GetColValue(Ds.Tables["Form_ITR7"], 0, "AssessmentYear"));
                dr["Ayear"] = Assyear.ToString();
            }
            dr["FName"] = GetColValue(Ds.Tables["AssesseeName"], 0, "FirstName");
            dr["MName"] = GetColValue(Ds.Tables["AssesseeName"], 0, "MiddleName");
            dr["LName"] = GetColValue(Ds.Tables["AssesseeName"], 0, "SurNameOrOrgName");
            // For this form family, Dob holds the organisation's DateOFFormOrIncorp and Status
            // holds StatusOrCompanyType, both read from OrgFirmInfo without a presence check.
            dr["Dob"] = GetColValue(Ds.Tables["OrgFirmInfo"], 0, "DateOFFormOrIncorp");
            dr["PAN"] = GetColValue(Ds.Tables["OrgFirmInfo"], 0, "PAN");
            dr["DomesticCompFlag"] = GetColValue(Ds.Tables["OrgFirmInfo"], 0, "DomesticCompFlg");
            dr["Status"] = GetColValue(Ds.Tables["OrgFirmInfo"], 0, "StatusOrCompanyType");
            if (Ds.Tables.Contains("DesigTaxOfficeInfo"))
            {
                // Truncated to at most 40 characters in the same way as in GetPM23.
                String ward = GetColValue(Ds.Tables["DesigTaxOfficeInfo"], 0, "DesigOfficerWardorCircle");
                if (ward.Length > 40)
                {
                    ward = ward.Substring(0, 40);
                }
                dr["Ward"] = ward ;
                // The four office codes are copied only together with Ward, inside this
                // DesigTaxOfficeInfo check.
                dr["AreaCode"] = GetColValue(Ds.Tables["DesigTaxOfficeInfo"], 0, "AreaCode");
                dr["AOType"] = GetColValue(Ds.Tables["DesigTaxOfficeInfo"], 0, "AOType");
                dr["RangeCode"] = GetColValue(Ds.Tables["DesigTaxOfficeInfo"], 0, "RangeCode");
                dr["AONo"] = GetColValue(Ds.Tables["DesigTaxOfficeInfo"], 0, "AONo");
            }
            if (Ds.Tables.Contains("FilingStatus"))
            {
                dr["AsseseeRepFlg"] = GetColValue(Ds.Tables["FilingStatus"], 0, "AsseseeRepFlg");
                dr["ResidentialStatus"] = GetColValue(Ds.Tables["FilingStatus"], 0, "ResidentialStatus");
                dr["NRI_PE"] = GetColValue(Ds.Tables["FilingStatus"], 0, "NRI_PE");
                // Each of these three flags is copied only if FilingStatus has that column, so
                // older layouts without it still load.
                if (Ds.Tables["FilingStatus"].Columns.Contains("PartnerInFirmFlg"))
                {
                    dr["PartnerInFirmFlg"] = GetColValue(Ds.Tables["FilingStatus"], 0, "PartnerInFirmFlg");
                }
                if (Ds.Tables["FilingStatus"].Columns.Contains("HeldUnlistedEqShrPrYrFlg"))
                {
                    dr["HeldUnlistedEqShrPrYrFlg"] = GetColValue(Ds.Tables["FilingStatus"], 0, "HeldUnlistedEqShrPrYrFlg");
                }
                if (Ds.Tables["FilingStatus"].Columns.Contains("Section115BA"))
                {
                    dr["Section115BA"] = GetColValue(Ds.Tables["FilingStatus"], 0, "Section115BA");
                }
                
            }
            if (Ds.Tables.Contains("AssesseeRep"))
            {
                dr["RepName"] = GetColValue(Ds.Tables["AssesseeRep"], 0, "RepName");
                dr["RepAddress"] = GetColValue(Ds.Tables["AssesseeRep"], 0, "RepAddress");
                dr["RepPAN"] = GetColValue(Ds.Tables["AssesseeRep"], 0, "RepPAN");
            }
            if (Ds.Tables.Contains("Declaration"))
            {
                dr["AssesseeVerName"] = GetColValue(Ds.Tables["Declaration"], 0, "AssesseeVerName");
                dr["FatherName"] = GetColValue(Ds.Tables["Declaration"], 0, "FatherName");
                dr["AssesseeVerPAN"] = GetColValue(Ds.Tables["Declaration"], 0, "AssesseeVerPAN");
                dr["Capacity"] = GetColValue(Ds.Tables["Declaration"], 0, "Capacity");
            }

            // AssetOutIndiaFlag can be written twice. The value from ScheduleBA is set first, then
            // replaced by the value from PartB_TTI when that table has an AssetOutsideIndiaFlg
            // column, so PartB_TTI wins when both exist.
            if (Ds.Tables.Contains("ScheduleBA"))
            {
                dr["AssetOutIndiaFlag"] = GetColValue(Ds.Tables["ScheduleBA"], 0, "AssetOutsideIndiaFlg");
            }
            // PartB_TTI must be present in Ds. Its Columns property is read directly, and a null
            // table here would throw NullReferenceException.
            if(Ds.Tables["PartB_TTI"].Columns.Contains("AssetOutsideIndiaFlg"))
            {
                dr["AssetOutIndiaFlag"] = GetColValue(Ds.Tables["PartB_TTI"], 0, "AssetOutsideIndiaFlg");
            }
            
            // Assyear was just set by the form 6 branch above. A year of 2019 reads these seven
            // fields, while 2018 skips them. Inside the block, NatureOfComp and FilingStatus are
            // read without a presence check.
            if(formno== 6 &&Assyear>=2019)
            {

                dr["CompanyUnlistedFlag"] = GetColValue(Ds.Tables["NatureOfComp"], 0, "CompanyUnlistedFlag");
                dr["StartUpDPIITFlag"] = GetColValue(Ds.Tables["FilingStatus"], 0, "StartUpDPIITFlag");
                dr["RecgnNumAllottedByDPIIT"] = GetColValue(Ds.Tables["FilingStatus"], 0, "RecgnNumAllottedByDPIIT");
                dr["InterMinisterialCertFlag"] = GetColValue(Ds.Tables["FilingStatus"], 0, "InterMinisterialCertFlag");
                dr["CertificationNumber"] = GetColValue(Ds.Tables["FilingStatus"], 0, "CertificationNumber");
                dr["Form2AccordPara5DPIITFlag"] = GetColValue(Ds.Tables["FilingStatus"], 0, "Form2AccordPara5DPIITFlag");
                dr["DateOfFilingForm2"] = GetColValue(Ds.Tables["FilingStatus"], 0, "DateOfFilingForm2");
            }
            // SubStatus is read from OrgFirmInfo only for form 7 with a year of 2016 or later.
            if (formno == 7 && Assyear>=2016)
            {
                dr["SubStatus"] = GetColValue(Ds.Tables["OrgFirmInfo"], 0, "SubStatus");
            }
            // Adds the row and accepts it so the caller gets one Unchanged row.
            dtT.Rows.Add(dr);
            dtT.AcceptChanges();
            return dtT;

        }
        #endregion

        #region Address
        /// <summary>
        /// Fills the single Address row from row 0 of the Address source table. The phone fields
        /// come from a separate Phone table and are filled only when Ds contains it.
        /// </summary>
        public DataTable GetAdress23(DataSet Ds)
        {
            DataTable dtT;
            string[] strName = { "ResidenceNo", "ResidenceName", "RoadOrStreet", "LocalityOrArea", "City", "State", "Pin", "Mobile", "EMail", "StdCode", "Phone", "CountryCode" };
            dtT = GetTableStructure("Address", strName);
            // As in GetCT56, the shared member dr is reused for the new row.
            dr = dtT.NewRow();
            dr["ResidenceNo"] = GetColValue(Ds.Tables["Address"],0, "ResidenceNo");
            dr["ResidenceName"] = GetColValue(Ds.Tables["Address"],0, "ResidenceName");
            dr["RoadOrStreet"] = GetColValue(Ds.Tables["Address"],0, "RoadOrStreet");
            dr["LocalityOrArea"] = GetColValue(Ds.Tables["Address"],0, "LocalityOrArea");
            // City and State are mapped from the source columns CityOrTownOrDistrict and
            // StateCode.
            dr["City"] = GetColValue(Ds.Tables["Address"],0, "CityOrTownOrDistrict");
            dr["State"] = GetColValue(Ds.Tables["Address"],0, "StateCode");
            dr["CountryCode"] = GetColValue(Ds.Tables["Address"], 0, "CountryCode");
            dr["Pin"] = GetColValue(Ds.Tables["Address"],0, "PinCode");
            dr["Mobile"] = GetColValue(Ds.Tables["Address"],0, "MobileNo");
            dr["EMail"] = GetColValue(Ds.Tables["Address"],0, "EmailAddress");
            // Without a Phone table, StdCode and Phone stay unassigned while the rest of the
            // address is still filled.
            if (Ds.Tables.Contains("Phone"))
            {
                dr["StdCode"] = GetColValue(Ds.Tables["Phone"], 0, "STDcode");
                dr["Phone"] = GetColValue(Ds.Tables["Phone"], 0, "PhoneNo");
            }
            // Returns the address table with its single accepted row.
            dtT.Rows.Add(dr); dtT.AcceptChanges(); return dtT;
        }
        #endregion
        #region NT

        /// <summary>
        /// Fills the single NT row with return-filing details from FilingStatus, plus the place and
        /// date from Verification when that table is present.
        /// </summary>
        public DataTable GetNT(DataSet Ds)
        {
            DataTable dtT;
            string[] strName = { "ReturnFileSec","AckNoOriginalReturn","NoticeNo","NoticeDate","ReturnType",
                "ReceiptNo","OrigRetFiledDate","TaxStatus","Place","Date"};
            dtT = GetTableStructure("NT", strName);
            dr = dtT.NewRow();
            // FilingStatus is a precondition for this method. Besides being read here without a
            // check, its Columns property is read directly below, which would throw
            // NullReferenceException if the table were missing.
            dr["ReturnFileSec"] = GetColValue(Ds.Tables["FilingStatus"],0, "ReturnFileSec");
            dr["AckNoOriginalReturn"] = GetColValue(Ds.Tables["FilingStatus"],0, "AckNoOriginalReturn");
            dr["NoticeNo"] = GetColValue(Ds.Tables["FilingStatus"],0, "NoticeNo");
            // Layouts differ in the notice-date column name. NoticeDate is used when present, and
            // NoticeDateUnderSec otherwise.
            if (Ds.Tables["FilingStatus"].Columns.Contains("NoticeDate"))
            {
                dr["NoticeDate"] = GetColValue(Ds.Tables["FilingStatus"], 0, "NoticeDate");
            }
            else
            {
                dr["NoticeDate"] = GetColValue(Ds.Tables["FilingStatus"], 0, "NoticeDateUnderSec");
            }
            dr["ReturnType"] = GetColValue(Ds.Tables["FilingStatus"],0, "ReturnType");
            dr["ReceiptNo"] = GetColValue(Ds.Tables["FilingStatus"],0, "ReceiptNo");
            dr["OrigRetFiledDate"] = GetColValue(Ds.Tables["FilingStatus"],0,"OrigRetFiledDate");
            dr["TaxStatus"] = GetColValue(Ds.Tables["FilingStatus"],0, "TaxStatus");
            // With no Verification table, both Place and Date stay unassigned.
            if (Ds.Tables.Contains("Verification"))
            {
                dr["Place"] = GetColValue(Ds.Tables["Verification"], 0, "Place");
                dr["Date"] = GetColValue(Ds.Tables["Verification"], 0, "Date");
                // Date is first read from Verification, then replaced by CreationInfo's
                // XMLCreationDate when Verification has no Date column. CreationInfo is read here
                // without its own presence check.
                if (!Ds.Tables["Verification"].Columns.Contains("Date"))
                {
                    dr["Date"] = GetColValue(Ds.Tables["CreationInfo"], 0, "XMLCreationDate");
                }
            }
            // Adds and accepts the row, then returns the one-row NT table.
            dtT.Rows.Add(dr); dtT.AcceptChanges(); return dtT;
        }
        #endregion
    }
}
