/*
 * Builds a DataSet of named DataTables describing one return, either from a parsed JSON return
 * (JObject) or from a DataSet of source tables that is already loaded. Each ReadData overload
 * first stores its inputs in fields. It then fills the table fields, either from ClsCommon helpers
 * or from this class's own readers, and finally adds the tables to a new DataSet in a fixed order.
 * The JSON path parses a form number out of GetITRForm and hands it, with the JSON and the year,
 * to ClsCommon, while the DataSet path picks year-specific readers by iayear thresholds. All
 * tables live in instance fields, so each call overwrites the tables left by the previous call on
 * the same instance.
 */
using ImportSoftwareData;
using System;
using System.Linq;
using System.Data;
using System.Text.RegularExpressions;
using System.Data.OleDb;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;
namespace ImportSoftwareData
{
    public partial class ReadDataItr7 : ReadDataItr
    {


        /// <summary>
        /// Set by both ReadData overloads. It feeds the TDS2 reader and, on the JSON path, the ER
        /// and EC other-detail readers, which look data up by client rather than from the JSON.
        /// </summary>
        string ClientId;

        /// <summary>
        /// Scratch buffer of column names shared by every table builder in the class. Each builder
        /// reassigns it immediately before GetTableStructure, so its contents mean something only
        /// right after that assignment.
        /// </summary>
        string[] colset;
        /// <summary>
        /// Assigned only by the JSON overload; the DataSet overload leaves the value from any
        /// earlier call.
        /// </summary>
        int Year;
        DataTable PM;//20
        DataTable SG;// given in PM sheet of excel
        DataTable LG;//given in PM sheet of excel
        DataTable Address;//23
        DataTable Member;//27
        DataTable projects;
        DataTable RegApprUnderITADtls;
        DataTable RegApprUnderOthITADtls;

        DataTable OthInfo;
        DataTable AuditInfo;
        DataTable CT;
        DataTable OthInfoAnnIncome;
        DataTable DetailsUs10II;

        DataTable ForeignBank;
        DataTable ForeignFinInterest;
        DataTable ForeignImmProperty;
        DataTable ForeignOthAssets;
        DataTable ForeignInstitution;
        DataTable ForeignTrust;

        DataTable DtlsForeignCustodialAcc;
        DataTable DtlsForeignEquityDebtInterest;
        DataTable DtlsForeignCashValueInsurance;
        DataTable DetailsOfOthSourcesIncOutsideIndia;

        DataTable SchTR;
        DataTable FSI;
        DataTable AdvTax;
        DataTable TDS2;
        DataTable TDS3;
        DataTable TCS;

        //Schedule House
        DataTable House;
        DataTable Co_Owner;
        DataTable SPInc;
        DataTable NT;
        DataTable NatureOfBusiness;
        DataTable ScheduleOA;
        DataTable ScheduleVC;
        DataTable ScheduleBP;
        DataTable ScheduleI;
        DataTable OS;
        DataTable CYLA;
        // schdule j
        DataTable ScheduleJ;
        DataTable ScheduleJ115;
        DataTable ScheduleJ133;
        DataTable ScheduleJOth;
        DataTable ScheduleJVC;

        DataTable AuthorFounder;
        DataTable Trustee;
        DataTable ContUs13;
        DataTable ContHuf;
        DataTable ScheduleLA;
        DataTable ScheduleET;
        DataTable VolunteryCont;

        DataTable DtlsSHEndPreviousYearUC; //Shareholding Details at the End of Previous Year - Updated Table to be added for Unlisted Sale Holdings of Company Share Ticket 167727

        DataTable DtlsEquityShareEndPrvYr; //Shareholding Details at the End of Previous Year added for AY2019

        DataTable SHDtlsAnyTimePrevYearUC; //Shareholding Details at the End of Previous Year - Updated Table to be added for Unlisted Sale Holdings of Company Share Ticket 167727

        DataTable ScheduleAI;
        DataTable ScheduleAIDtl;

        DataTable ScheduleER;
        DataTable ScheduleEC;

        DataTable Schedule115TD;

        DataTable DepositofTaxAccInc;

        DataTable SchEROutOfIncDuringPYOthersIncDtls;

        DataTable SHLU;

        DataTable TblRetuAnnOLEC;

        DataTable ScheduleIE1; //Schedule IE - Tables related to Updated ITR-7 for AY 2020

        DataTable ScheduleIE2;

        DataTable ScheduleIE3;

        DataTable ScheduleIE4;

        DataTable OSOthersIncDtls;

        DataTable ScheduleA; //Schedule A - Tables added for Ticket 149800

        DataTable ScheduleA_C7_annex; //Schedule A - Tables added for Ticket 149800

        DataTable AuthorFounderDtls5percent; //Author/Founder details Tables

        /// <summary>
        /// Only SG and LG get their schemas here, both built through the shared colset buffer.
        /// Every other table is created by the ReadData overloads.
        /// </summary>
        public ReadDataItr7()
        {
            #region "schedule SG"

            // The order of names in this array becomes the column order of the SG table.
            colset = new string[] { "FullConsideration", "NetWorthOfUTDivn", "CGSlumpSale", "DednUs54s", "NetCGSlumpSale", "NRIAssetSec48",
                "FullConsiderationOtherAsset", "AquisitCost", "ImproveCost", "ExpOnTrans", "TotalDedn", "BalanceCG", "LossSec94of7Or94of8", "ExemptionOrDednUs54s", "BalCG", "DeemedSTCGDeprAsset", "AmtDeemedCGSec54", "TotalSTCG", "STCGSec111A", "STCGNotSec111A", "STT1", "STT2", "STT3", "STT4", "SG1", "SG2", "SG3", "SG4" };

            SG = ClsCommon.GetTableStructure("SG", colset); //Details of Gain on Transfer of Short Term Capital Assets on which Securities Transaction Tax is Paid

            // LG reuses colset, which is safe only because SG was already built from the previous
            // array.
            colset = new string[] { "FullConsiderationIdx", "AquisitCostIndexed", "ImproveCostIndexed", "ExpOnTransIdx", "ExemptionOrDednUs54sIdx", "NRIAssetSec48", 
                "FullConsiderationNoIdx", "AquisitCostNoIndex", "ImproveCostNoIndex", "ExpOnTransNoIdx", "ExemptionOrDednUs54sNoIdx", "AmtDeemedCGSec54", "TotalLTCG", 
                "TotalLTCGUS112Ex", "TotalLTCGUS112NotEx", "LT10_1", "LT10_2", "LT10_3", "LT10_4", "LT20_1", "LT20_2", "LT20_3", "LT20_4", "FullConsiderationSlump", "NetWorthOfUTDivnSlump", "CGSlumpSaleSlump", 
                "DednUs54sSlump", "NetCGSlumpSale" };

            LG = ClsCommon.GetTableStructure("LG", colset); //Details of Gain on Transfer of Long Term Capital Assets on which Securities Transaction Tax is Paid

            #endregion
        }

        /// <summary>
        /// Builds the result from JSON. Readers that return nothing here, such as GetAuditInfo,
        /// GetCT and GetScheduleJ, reach the DataSet only through the fields they set, so every
        /// call must finish before the adds at the end.
        /// </summary>
        public DataSet ReadData(string ClientId, JObject jITR, int iayear)
        {
            // Stored on the base instance so that the path-only lookups, such as get_jtoken in
            // getOthInfo, read this return's JSON.
            this.jITR = jITR;
            this.Year = iayear;
            this.ClientId = ClientId;


            // A separate base reader is given the same JSON only to ask GetITRForm for the form
            // name.
            ReadDataItr rITR1 = new ReadDataItr();
            rITR1.jITR = jITR;
            string jitrform = rITR1.GetITRForm().Form;
            int FormNo = 0;

            // Takes the first run of digits in the form name, so a form name of "ITR7" gives 7. If
            // the name has no digits, Match.Value is empty, TryParse fails and FormNo stays 0.
            Int32.TryParse(Regex.Match(jitrform, @"\d+").Value, out FormNo);

            DataSet ds = new DataSet();

            // This helper carries the JSON, form number and assessment year that its readers use,
            // so all three are set before any Get call.
            ClsCommon objCommon = new ClsCommon();
            objCommon.jITR = jITR;
            objCommon.FormNo = FormNo;
            objCommon.Assyear = iayear;

            PM = objCommon.GetPM56(jITR, 7);
            Address = objCommon.GetAdress23(jITR);
            // SHLU arrives through the out parameter rather than a return value.
            objCommon.GetUnEqShare(jITR, out SHLU);
            // Fills three tables at once. Any of them may come back null, which is why each one
            // gets a null check before it is added.
            getProjects(jITR, out projects, out RegApprUnderITADtls, out RegApprUnderOthITADtls);
            OthInfo = getOthInfo(jITR);
            GetAuditInfo(jITR);
            GetCT(jITR);
            getOthInfoAnnIncome(jITR);

            House = objCommon.GetHp(jITR);
            // The co-owner table is read from a property that GetHp fills as a side effect, so
            // this line must come after GetHp.
            Co_Owner = objCommon.HousePropertyCoOwnersDetails;
            OS = objCommon.GetDataOs(jITR);
            // Likewise depends on GetDataOs having just run on the same helper.
            OSOthersIncDtls = objCommon.OSOthersIncomeDetails;

            GetSchBP7(jITR);
            AdvTax = objCommon.GetAdvTax(jITR);
            TDS2 = objCommon.GetTDS2_2019(this.ClientId, jITR, 7);
            TDS3 = objCommon.GetTDS3(jITR);
            TCS = objCommon.GetTCS(jITR);

            SPInc = objCommon.GetDataSI(jITR);
            CYLA = objCommon.GetDataCyla(jITR, 7);
            NT = objCommon.GetNT56(jITR);
            NatureOfBusiness = objCommon.GetNatofBus2016(jITR);//Modified nature of business function as modified CIN tag structure for AY 16-17,jitr,i.e. added a parent tag
            GetScheduleOA(jITR);
            GetScheduleVC(jITR);
            GetScheduleI(jITR);
            GetScheduleJ(jITR);
            GetScheduleK(jITR);
            GetScheduleLA(jITR);
            GetScheduleET(jITR);
            SchTR = objCommon.GetDataTR2014(jITR);
            FSI = objCommon.GetDataFSI2014(jITR);

            //Read the new tags on foreign assets disclosure added for AY2016

            ForeignBank = objCommon.GetDataForeignBank(jITR);
            ForeignFinInterest = objCommon.GetDataForeignFinInterest(jITR);
            ForeignImmProperty = objCommon.GetDataForeignImmProperty(jITR);
            ForeignOthAssets = objCommon.GetDataForeignOthAssets(jITR);
            ForeignInstitution = objCommon.GetDataForeignInstitution(jITR);
            ForeignTrust = objCommon.GetDataForeignTrust(jITR);
            DtlsForeignCustodialAcc = objCommon.GetDtlsForeignCustodialAcc(jITR);
            DtlsForeignEquityDebtInterest = objCommon.GetDtlsForeignEquityDebtInterest(jITR);
            DtlsForeignCashValueInsurance = objCommon.GetDtlsForeignCashValueInsurance(jITR);
            DetailsOfOthSourcesIncOutsideIndia = objCommon.GetDetailsOfOthSourcesIncOutsideIndia(jITR);

            DtlsSHEndPreviousYearUC = objCommon.GetDtlsSHEndPreviousYearUC(jITR);

            DtlsEquityShareEndPrvYr = objCommon.GetDtlsEquityShareEndPrvYr(jITR);

            SHDtlsAnyTimePrevYearUC = objCommon.GetSHDtlsAnyTimePrevYearUC(jITR);

            GetScheduleAI(jITR);
            GetScheduleER2019(jITR);
            // Fetched by client id, not from the JSON, and it may be null; the add below is
            // guarded for that.
            SchEROutOfIncDuringPYOthersIncDtls = objCommon.GetScheduleEROtherIncomeDetail(this.ClientId);
            GetScheduleEC2019(jITR);
            // Also looked up by client id, after GetScheduleEC2019 has run.
            TblRetuAnnOLEC = objCommon.GetScheduleECOther(this.ClientId);

            GetSchedule115TD(jITR);
            GetScheduleIE(jITR);

            GetScheduleA(jITR);//Ticket 149800

            SetAuthorFounderDtls5percent(jITR);

            // The add order fixes the table order in the returned DataSet. Tables added without a
            // null check must be non-null at this point, because DataTableCollection.Add throws on
            // null.
            ds.Tables.Add(PM);
            ds.Tables.Add(Address);
            if (projects != null)
            {
                ds.Tables.Add(projects);
            }
            if (RegApprUnderITADtls != null)
            {
                ds.Tables.Add(RegApprUnderITADtls);
            }
            if (RegApprUnderOthITADtls != null)
            {
                ds.Tables.Add(RegApprUnderOthITADtls);
            }
            ds.Tables.Add(OthInfo);
            ds.Tables.Add(AuditInfo);
            ds.Tables.Add(CT);
            ds.Tables.Add(OthInfoAnnIncome);
            // On this path DetailsUs10II is only the empty structure made in
            // getOthInfoAnnIncome(JObject).
            ds.Tables.Add(DetailsUs10II);

            ds.Tables.Add(House);
            ds.Tables.Add(Co_Owner);
            ds.Tables.Add(OS);
            ds.Tables.Add(AdvTax);
            ds.Tables.Add(TDS2);
            ds.Tables.Add(TDS3);
            ds.Tables.Add(TCS);
            ds.Tables.Add(SPInc);
            ds.Tables.Add(CYLA);
            ds.Tables.Add(NT);
            ds.Tables.Add(NatureOfBusiness);
            ds.Tables.Add(ScheduleOA);
            ds.Tables.Add(ScheduleVC);
            ds.Tables.Add(ScheduleBP);
            ds.Tables.Add(ScheduleI);

            ds.Tables.Add(ScheduleJ);
            ds.Tables.Add(ScheduleJ115);
            ds.Tables.Add(ScheduleJ133);
            ds.Tables.Add(ScheduleJOth);
            ds.Tables.Add(ScheduleJVC);

            ds.Tables.Add(AuthorFounder);
            ds.Tables.Add(Trustee);
            ds.Tables.Add(ContUs13);
            ds.Tables.Add(ContHuf);
            ds.Tables.Add(ScheduleLA);
            ds.Tables.Add(ScheduleET);
            ds.Tables.Add(VolunteryCont);

            ds.Tables.Add(SchTR);
            ds.Tables.Add(FSI);

            //Add the DataTables for foreign asset disclosure tags added for AY2016
            ds.Tables.Add(ForeignBank);
            ds.Tables.Add(ForeignFinInterest);
            ds.Tables.Add(ForeignImmProperty);
            ds.Tables.Add(ForeignOthAssets);
            ds.Tables.Add(ForeignInstitution);
            ds.Tables.Add(ForeignTrust);
            if (DtlsForeignCustodialAcc != null)
            {
                ds.Tables.Add(DtlsForeignCustodialAcc);
            }
            if (DtlsForeignEquityDebtInterest != null)
            {
                ds.Tables.Add(DtlsForeignEquityDebtInterest);
            }
            if (DtlsForeignCashValueInsurance != null)
            {
                ds.Tables.Add(DtlsForeignCashValueInsurance);
            }
            if (DetailsOfOthSourcesIncOutsideIndia != null)
            {
                ds.Tables.Add(DetailsOfOthSourcesIncOutsideIndia);
            }

            if (DtlsSHEndPreviousYearUC != null) //Added Updated Table to be added for Unlisted Sale Holdings of Company Share Ticket 167727
            {
                ds.Tables.Add(DtlsSHEndPreviousYearUC);
            }
            if (DtlsEquityShareEndPrvYr != null)
            {
                ds.Tables.Add(DtlsEquityShareEndPrvYr);
            }
            if (SHDtlsAnyTimePrevYearUC != null)
            {
                ds.Tables.Add(SHDtlsAnyTimePrevYearUC);
            }

            ds.Tables.Add(ScheduleAI);
            ds.Tables.Add(ScheduleEC);
            ds.Tables.Add(ScheduleER);
            if (SchEROutOfIncDuringPYOthersIncDtls != null)
            {
                ds.Tables.Add(SchEROutOfIncDuringPYOthersIncDtls);
            }
            ds.Tables.Add(Schedule115TD);
            ds.Tables.Add(DepositofTaxAccInc);
            ds.Tables.Add(SHLU);
            ds.Tables.Add(ScheduleIE1);
            ds.Tables.Add(ScheduleIE2);
            ds.Tables.Add(ScheduleIE3);
            ds.Tables.Add(ScheduleIE4);
            ds.Tables.Add(OSOthersIncDtls);
            ds.Tables.Add(ScheduleA);//Ticket 149800
            ds.Tables.Add(ScheduleA_C7_annex);//Ticket 149800
            ds.Tables.Add(AuthorFounderDtls5percent);

            return ds;
        }

        /// <summary>
        /// Builds the same result from a DataSet of source tables. This overload sets neither jITR,
        /// Year nor FormNo on the helper, only Assyear, and it relies on iayear to choose readers.
        /// </summary>
        public DataSet ReadData(string clientId, DataSet Ds, int iayear)
        {
            this.ClientId = clientId;
            DataSet ds = new DataSet();

            ClsCommon objCommon = new ClsCommon();
            objCommon.Assyear = iayear;
            PM = objCommon.GetPM56(Ds, 7);
            Address = objCommon.GetAdress23(Ds);
            // SHLU is read only for 2019 and later, matching the 2019-only add near the end.
            if (iayear >= 2019)
            {
                objCommon.GetUnEqShare(Ds, out SHLU);
            }
            // Unlike the JSON path, this returns a single projects table, and the two
            // registration-approval tables are not produced.
            projects = getProjects(Ds);
            OthInfo = getOthInfo(Ds);
            GetAuditInfo(Ds);
            GetCT(Ds);
            getOthInfoAnnIncome(Ds);
            House = objCommon.GetHp(Ds);
            // Co-owners are read by an explicit call here instead of through the property that
            // GetHp fills on the JSON path.
            Co_Owner = objCommon.GetCoOwners(Ds);
            OS = objCommon.GetDataOs(Ds);
            // Taken after GetDataOs, but it is added to the DataSet only for 2019 and later.
            OSOthersIncDtls = objCommon.OSOthersIncomeDetails;

            GetSchBP7(Ds);
            AdvTax = objCommon.GetAdvTax(Ds);
            TDS2 = objCommon.GetTDS2_2019(ClientId, Ds, 7);
            TDS3 = objCommon.GetTDS3(Ds);
            // Sets the TCS field itself instead of using objCommon.GetTCS as the JSON path does.
            GetTCS7(Ds);

            SPInc = objCommon.GetDataSI(Ds);
            CYLA = objCommon.GetDataCyla(Ds, 7);
            NT = objCommon.GetNT56(Ds);
            NatureOfBusiness = objCommon.GetNatofBus(Ds);

            GetScheduleOA(Ds);
            GetScheduleVC(Ds);
            GetScheduleI(Ds);
            GetScheduleJ(Ds);
            GetScheduleK(Ds);
            GetScheduleLA(Ds);
            GetScheduleET(Ds);

            // Years before 2014 use the older TR reader, while FSI uses the same reader in both
            // branches.
            if (iayear >= 2014)
            {
                SchTR = objCommon.GetDataTR2014(Ds);
                FSI = objCommon.GetDataFSI2014(Ds);
            }
            else
            {
                SchTR = objCommon.GetDataTR(Ds);
                FSI = objCommon.GetDataFSI2014(Ds);
            }

            //Read the new tags on foreign assets disclosure added for AY2016

            ForeignBank = objCommon.GetDataForeignBank(Ds);
            ForeignFinInterest = objCommon.GetDataForeignFinInterest(Ds);
            ForeignImmProperty = objCommon.GetDataForeignImmProperty(Ds);
            ForeignOthAssets = objCommon.GetDataForeignOthAssets(Ds);
            ForeignInstitution = objCommon.GetDataForeignInstitution(Ds);
            ForeignTrust = objCommon.GetDataForeignTrust(Ds);

            // Year ladder, traced: iayear 2019 reads AI, ER2019, EC2019, 115TD and IE; 2018 reads
            // AI, ER2018, EC2018 and 115TD but not IE; 2017 uses the base ER and EC readers; 2016
            // reads none of these, and the matching adds below are skipped too.
            if (iayear >= 2017)
            {
                GetScheduleAI(Ds);
                if (iayear >= 2019)
                {
                    GetScheduleER2019(Ds);
                }
                else if (iayear >= 2018)
                {
                    GetScheduleER2018(Ds);
                }
                else
                {
                    GetScheduleER(Ds);
                }
                if (iayear >= 2019)
                {
                    GetScheduleEC2019(Ds);
                }
                else if (iayear >= 2018)
                {
                    GetScheduleEC2018(Ds);
                }
                else
                {
                    GetScheduleEC(Ds);
                }
                GetSchedule115TD(Ds);
                if (iayear >= 2019)
                {
                    GetScheduleIE(Ds);

                }
            }

            // Same order as the JSON path. Here projects is added without a null check, so
            // getProjects(Ds) must return a table.
            ds.Tables.Add(PM);
            ds.Tables.Add(Address);
            ds.Tables.Add(projects);
            ds.Tables.Add(OthInfo);
            ds.Tables.Add(AuditInfo);
            ds.Tables.Add(CT);
            ds.Tables.Add(OthInfoAnnIncome);
            ds.Tables.Add(DetailsUs10II);

            ds.Tables.Add(House);
            ds.Tables.Add(Co_Owner);
            ds.Tables.Add(OS);
            ds.Tables.Add(AdvTax);
            ds.Tables.Add(TDS2);
            ds.Tables.Add(TDS3);
            ds.Tables.Add(TCS);

            ds.Tables.Add(SPInc);
            ds.Tables.Add(CYLA);
            ds.Tables.Add(NT);
            ds.Tables.Add(NatureOfBusiness);
            ds.Tables.Add(ScheduleOA);
            ds.Tables.Add(ScheduleVC);
            ds.Tables.Add(ScheduleBP);
            ds.Tables.Add(ScheduleI);

            ds.Tables.Add(ScheduleJ);
            ds.Tables.Add(ScheduleJ115);
            ds.Tables.Add(ScheduleJ133);
            ds.Tables.Add(ScheduleJOth);
            ds.Tables.Add(ScheduleJVC);

            ds.Tables.Add(AuthorFounder);
            ds.Tables.Add(Trustee);
            ds.Tables.Add(ContUs13);
            ds.Tables.Add(ContHuf);
            ds.Tables.Add(ScheduleLA);
            ds.Tables.Add(ScheduleET);
            ds.Tables.Add(VolunteryCont);

            ds.Tables.Add(SchTR);
            ds.Tables.Add(FSI);

            //Add the DataTables for foreign asset disclosure tags added for AY2016
            ds.Tables.Add(ForeignBank);
            ds.Tables.Add(ForeignFinInterest);
            ds.Tables.Add(ForeignImmProperty);
            ds.Tables.Add(ForeignOthAssets);
            ds.Tables.Add(ForeignInstitution);
            ds.Tables.Add(ForeignTrust);

            // This mirrors the reading ladder above, so a table is only added for the years in
            // which it was read.
            if (iayear >= 2017)
            {
                ds.Tables.Add(ScheduleAI);
                ds.Tables.Add(ScheduleEC);
                ds.Tables.Add(ScheduleER);
                if (SchEROutOfIncDuringPYOthersIncDtls != null)
                {
                    ds.Tables.Add(SchEROutOfIncDuringPYOthersIncDtls);
                }
                ds.Tables.Add(Schedule115TD);
                ds.Tables.Add(DepositofTaxAccInc);
                // IE tables, SHLU and OSOthersIncDtls join only for 2019 and later, the same years
                // in which SHLU and the IE tables are read above.
                if (iayear >= 2019)
                {
                    ds.Tables.Add(SHLU);
                    ds.Tables.Add(ScheduleIE1);
                    ds.Tables.Add(ScheduleIE2);
                    ds.Tables.Add(ScheduleIE3);
                    ds.Tables.Add(ScheduleIE4);
                    ds.Tables.Add(OSOthersIncDtls);
                }
            }

            return ds;
        }

        /// <summary>
        /// Starts from an empty two-column structure and replaces it wholesale with JArrayToTable
        /// output when the JSON node exists. The colset columns therefore shape the table only when
        /// the node is absent.
        /// </summary>
        private void getOthInfoAnnIncome(JObject jITR)
        {
            colset = new string[] { "NameOfTheInstitution", "AggregateAnnualReceipts" };

            OthInfoAnnIncome = ClsCommon.GetTableStructure("OthInfoAnnIncome", colset);
            // The "$.." prefix is JSONPath recursive descent, so the node is found at whatever
            // depth PartA_GEN2 sits.
            JToken jtoken = get_jtoken(@"$..PartA_GEN2.OtherDetailsFor7.OtherDetailsUs2_15.AggAnnualRecptsofInst");
            if (jtoken != null)
            {
                JArray jArr = jtoken.ToObject<JArray>();
                OthInfoAnnIncome = JArrayToTable(jArr, "OthInfoAnnIncome");
            }

            colset = new string[] { "Section", "NameOfUniversity", "AggregateAnnualReceipts" };

            // Only the empty structure is created here; this overload reads no rows for
            // DetailsUs10II.
            DetailsUs10II = ClsCommon.GetTableStructure("DetailsUs10II", colset);

        }

        /// <summary>
        /// Copies rows one by one from the source tables into fresh tables, so the output always
        /// has the columns named in colset, whatever extra columns the source holds.
        /// </summary>
        private void getOthInfoAnnIncome(DataSet Ds)
        {
            ////table 5
            colset = new string[] { "NameOfTheInstitution", "AggregateAnnualReceipts" };

            OthInfoAnnIncome = ClsCommon.GetTableStructure("OthInfoAnnIncome", colset);
            // A missing source table or one with zero rows leaves OthInfoAnnIncome as an empty
            // table with its two columns, never null.
            if (Ds.Tables.Contains("AggAnnualRecptsofInst"))
            {
                if (Ds.Tables["AggAnnualRecptsofInst"].Rows.Count > 0)
                {
                    DataRow dr;
                    for (int i = 0; i < Ds.Tables["AggAnnualRecptsofInst"].Rows.Count; i++)
                    {
                        dr = OthInfoAnnIncome.NewRow();
                        // Values go through ClsCommon.GetColValue for each cell instead of being
                        // indexed directly on the source row.
                        dr["NameOfTheInstitution"] = ClsCommon.GetColValue(Ds.Tables["AggAnnualRecptsofInst"], i, "NameOfTheInstitution");
                        dr["AggregateAnnualReceipts"] = ClsCommon.GetColValue(Ds.Tables["AggAnnualRecptsofInst"], i, "AggregateAnnualReceipts");

                        OthInfoAnnIncome.Rows.Add(dr);
                        // Runs after each row, so every copied row ends in the Unchanged state, as
                        // it would after a single call once the loop ends.
                        OthInfoAnnIncome.AcceptChanges();
                    }
                }
            }

            ////table 33
            colset = new string[] { "Section", "NameOfUniversity", "AggregateAnnualReceipts" };

            DetailsUs10II = ClsCommon.GetTableStructure("DetailsUs10II", colset);

            // Same guard as above: without OtherDetailsUs10II, or with no rows in it,
            // DetailsUs10II stays empty but still exists.
            if (Ds.Tables.Contains("OtherDetailsUs10II"))
            {
                if (Ds.Tables["OtherDetailsUs10II"].Rows.Count > 0)
                {
                    DataRow dr;
                    for (int i = 0; i < Ds.Tables["OtherDetailsUs10II"].Rows.Count; i++)
                    {
                        dr = DetailsUs10II.NewRow();
                        dr["Section"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs10II"], i, "Section");
                        dr["NameOfUniversity"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs10II"], i, "NameOfUniversity");
                        dr["AggregateAnnualReceipts"] = ClsCommon.GetColValue(Ds.Tables["OtherDetailsUs10II"], i, "AggregateAnnualReceipts");

                        DetailsUs10II.Rows.Add(dr);
                        DetailsUs10II.AcceptChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Always returns a table with exactly one row. Only the columns mapped from the four JSON
        /// sections below are filled, and all the others, for example IsPointG or PointDRegNo, stay
        /// DBNull on this path.
        /// </summary>
        private DataTable getOthInfo(JObject jITR)
        {
            #region "Schedule OtherInformation " + Year
            colset = new string[] { "IsPointAa", "isPointAb", "isPointAc", "PointA3", "IspointB", "IsPointCa", "PointCc", "PointCd", "PointCe", "PointCe1",
                "IsPointDa", "PointDRegNo", "PointDRegDt", "PointDAuthority", "PointDe", "PointDf",
                "IsPointEa", "PointEAppNo", "PointEAppDt", "IsPointFa", "IsPointG", "IsPointG1", "IsPointG2",
                "IsPointHa", "PointHbRegNo", "PointHbRegDt", "IsPointI1", "PointI2", "PointI3", "PointI4A", "PointI4B","IsPointJ", "IsPointK"};

            // The row is created before any lookup so that it is added even when every section is
            // missing.
            DataTable dt = ClsCommon.GetTableStructure("OthInfo", colset);
            DataRow dr = dt.NewRow();

            // Each section is read independently, so a missing section leaves only its own columns
            // empty.
            JToken jtoken = get_jtoken(@"$..PartA_GEN2.OtherDetailsFor7.OtherDetailsUs2_15");
            if (jtoken != null)
            {
                JObject jo = jtoken.ToObject<JObject>();
                dr["IsPointAa"] = get_jprop_value<string>(jo, "CharitablePurposeOfGeneralPublic");
                dr["isPointAb"] = get_jprop_value<string>(jo, "ActivityNature2_15");
                dr["isPointAc"] = get_jprop_value<string>(jo, "ActivityRendering2_15");
            }

            // Fills the approval flag, number and date as strings taken straight from the JSON
            // properties.
            jtoken = get_jtoken(@"$..PartA_GEN2.OtherDetailsFor7.OtherDetailsUs80G");
            if (jtoken != null)
            {
                JObject jo = jtoken.ToObject<JObject>();
                dr["IsPointEa"] = get_jprop_value<string>(jo, "ApprovalUs80G");
                dr["PointEAppNo"] = get_jprop_value<string>(jo, "ApprovalNo");
                dr["PointEAppDt"] = get_jprop_value<string>(jo, "DateOfApproval");
            }

            // This reads the parent node for the properties sitting directly under it, which the
            // child-section lookups do not cover.
            jtoken = get_jtoken(@"$..PartA_GEN2.OtherDetailsFor7");
            if (jtoken != null)
            {
                JObject jo = jtoken.ToObject<JObject>();
                dr["IsPointFa"] = get_jprop_value<string>(jo, "ChangeInActivitiesDuringYr");

                //Updated new tag for Marginal Rate
                dr["IsPointJ"] = get_jprop_value<string>(jo, "MarginalRateUs164");

                //Updated First Return Flag for Trusts
                dr["IsPointK"] = get_jprop_value<string>(jo, "FirstReturnFlag");
            }

            // Foreign contribution registration details go into the PointI columns, again as raw
            // strings.
            jtoken = get_jtoken(@"$..PartA_GEN2.OtherDetailsFor7.OtherDetailsFC");
            if (jtoken != null)
            {
                JObject jo = jtoken.ToObject<JObject>();
                dr["IsPointI1"] = get_jprop_value<string>(jo, "RegUnForeignContribution");
                dr["PointI2"] = get_jprop_value<string>(jo, "RegistrationNo");
                dr["PointI3"] = get_jprop_value<string>(jo, "DateOfRegistration");
                dr["PointI4A"] = get_jprop_value<string>(jo, "AmtReceivedFromOutSideIndia");
                dr["PointI4B"] = get_jprop_value<string>(jo, "PurposeOfReceivedAmt");
            }

            // The single row is added whether or not any lookup succeeded, and AcceptChanges
            // leaves it in the Unchanged state.
            dt.Rows.Add(dr);
            dt.AcceptChanges();

            return dt;
            #endregion
        }
    }
}
