/*
 * Turns an income-tax return into one DataSet of named DataTables. The return comes either as a
 * parsed JSON object or as a DataSet loaded from XML with the file path in its extended
 * properties. Both ReadData overloads follow the same path: reset the four constructor-built
 * tables, work out the form number, create a fresh ClsCommon helper set to the assessment year,
 * call its readers schedule by schedule, then add the tables in a fixed order. The JSON overload
 * also converts some JSON subtrees to XML and lets DataSet.ReadXml infer extra tables, and it
 * builds the AMTC table itself. The XML overload picks between older and newer readers by
 * assessment year and copies some tables straight from the input DataSet. Tables in progress live
 * in instance fields that each call overwrites, so calls on one instance share that state.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Linq;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Text.RegularExpressions;
using System.IO;

namespace ImportSoftwareData
{
    /// <summary>
    /// Reads one client's small-business income-tax return into a single DataSet of named tables.
    /// It takes either the return's JSON or a DataSet read from its XML. The SG, LG,
    /// AllwncExemptUs10Dtls and TblFX tables get their structure in the constructor. Each ReadData
    /// call starts from a fresh empty copy of them and fills it. Every other table is replaced on each call.
    /// </summary>
    public class ReadDataItr4 : ReadDataItr
    {




        /// <summary>
        /// Each field below receives one table from a ReadData call and is added to that call's
        /// result. Not every field is set by both overloads: Co_Owner, PandL and PLAnn are assigned
        /// only by the XML overload, and AMTC and icsdDetail only by the JSON one.
        /// </summary>
        private DataTable PM;
        private DataTable Address;
        private DataTable NT;
        private DataTable CT;
        private DataTable DED;
        private DataTable Bank;
        private DataTable TDS1;
        private DataTable TDS2;
        private DataTable TDS3;
        private DataTable TCS;
        private DataTable AdvTax;
        private DataTable Salary;
        private DataTable House;
        private DataTable Co_Owner;
        private DataTable ScheduleIf;
        /// <summary>
        /// SG and LG keep the columns built in the constructor, and this class never adds rows to
        /// them. Each result therefore carries them as empty tables with that schema. In the JSON
        /// overload the capital-gain detail goes into separately named SG_ and LG_ tables instead.
        /// </summary>
        private DataTable SG;
        private DataTable LG;
        private DataTable SchAL;
        private DataTable SchALDetail;
        private DataTable SchALAopDetail;
        private DataTable OS;
        private DataTable CYLA;
        private DataTable BFLA;
        private DataTable CFL;
        private DataTable TRP;
        private DataTable ExemptInc;
        private DataTable SPInc;
        private DataTable Minor;
        private DataTable SchTR;
        private DataTable FSI;
        private DataTable ForeignBank;
        private DataTable ForeignFinInterest;
        private DataTable ForeignImmProperty;
        private DataTable ForeignOthAssets;
        private DataTable ForeignInstitution;
        private DataTable ForeignTrust;
        private DataTable AuditInfo;
        private DataTable NatureOfBusiness;
        private DataTable BalanceSheet;
        private DataTable PandL;
        private DataTable OtherInfo;
        private DataTable QDTrade;
        private DataTable QDRaw;
        private DataTable QDFinish;
        private DataTable ScheduleBP;
        private DataTable DPM15;
        private DataTable DPM30;
        private DataTable DPM40;
        private DataTable DPM50;
        private DataTable DPM60;
        private DataTable DPM80;
        private DataTable DPM100;
        private DataTable DOABuild5;
        private DataTable DOABuild10;
        private DataTable DOABuild100;
        private DataTable DOAFurni10;
        private DataTable DOAasset25;
        private DataTable DOAShip20;
        private DataTable DEP;
        private DataTable DCG;
        private DataTable Section35_1_i;
        private DataTable Section35_1_ii;
        private DataTable Section35_1_iii;
        private DataTable Section35_1_iv;
        private DataTable Section35_2AA;
        private DataTable Section35_2AB;
        private DataTable TotUs35;
        private DataTable Section35_1_iiia;
        private DataTable Section35_CCC;
        private DataTable Section35_CCD;
        private DataTable UD;
        private DataTable IA80;
        private DataTable IB80;
        private DataTable IC80;
        private DataTable DeductSTP10A;
        private DataTable DeductEHTP10A;
        private DataTable DeductFTZ10A;
        private DataTable DeductEPZ10A;
        private DataTable DeductSEZ10A;
        private DataTable AA10;
        private DataTable B10;
        private DataTable BA10;
        private DataTable G80100;
        private DataTable G80100R;
        private DataTable G8050;
        private DataTable G8050R;
        private DataTable Sch5A;
        private DataTable PLAnn;
        private DataTable GGA80;
        private DataTable Schedule80D;
        private DataTable DTAA;
        /// <summary>
        /// Holds at most one row per call, built from the 44AD and 44ADA presumptive-income blocks.
        /// The JSON overload adds that row only when one of those blocks exists. The XML overload,
        /// from 2019 on, always adds it.
        /// </summary>
        private DataTable TblFX;

        /// <summary>
        /// SalaryOthersIncDtls, the two house-property detail tables and OSOthersIncDtls are read
        /// from properties of the call's ClsCommon instance, straight after GetSalary, GetHp and
        /// GetDataOs respectively. AllwncExemptUs10Dtls is instead filled row by row inside
        /// ReadData.
        /// </summary>
        private DataTable SalaryOthersIncDtls;
        private DataTable HousePropertyCoOwnersDtls;
        private DataTable HousePropertyTenantDtls;
        private DataTable AllwncExemptUs10Dtls;
        private DataTable OSOthersIncDtls;

        /// <summary>
        /// Added to the result only when non-null; the XML overload assigns it only for assessment
        /// years from 2020 on.
        /// </summary>
        private DataTable GoodsDtlsUs44AE;

        private DataTable AMTC;
        private DataTable icsdDetail;


        /// <summary>
        /// Assessment year of the latest ReadData call. Year exposes it, and because it equals
        /// iayear during a call, the XML overload's branches test either one interchangeably.
        /// </summary>
        private int _year;
        /// <summary>
        /// Client id of the latest call, passed to the ClsCommon readers that take one: TDS2,
        /// Schedule80D and the balance-sheet data.
        /// </summary>
        private string _clientId;
        private int Year { get { return _year; } }


        /// <summary>
        /// Builds the schemas that ReadData clones at the start of every call, so a column added
        /// here appears in every returned SG, LG, AllwncExemptUs10Dtls and TblFX table. The TblFX
        /// column names are the same strings both overloads write to, so renaming one here means
        /// renaming it there too.
        /// </summary>
        public ReadDataItr4()
        {
            
            string[] columns =
            { "FullConsideration", "NetWorthOfUTDivn", "CGSlumpSale", "DednUs54s", "NetCGSlumpSale", "NRIAssetSec48",
                "FullConsiderationOtherAsset", "AquisitCost", "ImproveCost", "ExpOnTrans", "TotalDedn", "BalanceCG", "LossSec94of7Or94of8",
                "ExemptionOrDednUs54s", "BalCG", "DeemedSTCGDeprAsset", "AmtDeemedCGSec54", "TotalSTCG", "STCGSec111A", "STCGNotSec111A",
                "STT1","STT2", "STT3", "STT4", "SG1", "SG2", "SG3", "SG4"};
        
            SG = ClsCommon.GetTableStructure("SG", columns);

            string[] columns1 =
            {"FullConsiderationIdx", "AquisitCostIndexed", "ImproveCostIndexed",
"ExpOnTransIdx","ExemptionOrDednUs54sIdx","NRIAssetSec48","FullConsiderationNoIdx",
"AquisitCostNoIndex","ImproveCostNoIndex","ExpOnTransNoIdx","ExemptionOrDednUs54sNoIdx",
"AmtDeemedCGSec54","TotalLTCG","TotalLTCGUS112Ex","TotalLTCGUS112NotEx",
 "LT10_1","LT10_2","LT10_3","LT10_4","LT20_1","LT20_2","LT20_3","LT20_4","FullConsiderationSlump",
"NetWorthOfUTDivnSlump","CGSlumpSaleSlump","DednUs54sSlump","NetCGSlumpSale"
            };

            LG = ClsCommon.GetTableStructure("LG", columns1);

            AllwncExemptUs10Dtls = ClsCommon.GetTableStructure("AllwncExemptUs10Dtls", new string[] { "SalNature", "SalNatureDesc", "AllowAmt" });

            string[] TblFXCols =
                { "GrsTrnOverOrReceipt", "GrsTrnOverBank", "GrsTrnOverAnyOthMode", "TotPersumptiveInc44AD", "PersumptiveInc44AD6Per", "PersumptiveInc44AD8Per",
                "GrsTrnOverOrReceipt44ADA", "TotPersumptiveInc44ADA"
                };
            TblFX = ClsCommon.GetTableStructure("TblFX", TblFXCols);
        }

        /// <summary>
        /// JSON overload: jITR is the parsed return and iayear the assessment year. It reads every
        /// schedule through a new ClsCommon bound to jITR, then adds the tables to a new DataSet.
        /// Unlike the XML overload, it uses the newer readers whatever iayear is; TCS is the only
        /// year-dependent choice.
        /// </summary>
        public DataSet ReadData(string ClientId, JObject jITR, int iayear)
        {
            // Set before any get_jtoken call below, each of which is passed only a path.
            this.jITR = jITR;
            // Clone copies only the schema, giving empty tables. The previous call's tables are
            // owned by the DataSet that call returned, and DataTableCollection.Add throws
            // ArgumentException for a table that already belongs to another DataSet. Cloning also
            // stops rows from piling up across calls.
            SG = SG.Clone();
            LG = LG.Clone();
            AllwncExemptUs10Dtls = AllwncExemptUs10Dtls.Clone();
            TblFX = TblFX.Clone();
            // A throwaway ReadDataItr carrying the same jITR supplies the form name. The first run
            // of digits in it becomes FormNoInt, so "ITR-4" gives 4. A name with no digits leaves
            // FormNoInt at 0, because TryParse fails.
            var FormName = new ReadDataItr { jITR = jITR }.GetITRForm().Form;
            int FormNoInt = 0;
            int.TryParse(Regex.Match(FormName, @"\d+").Value, out FormNoInt);

            _year = iayear;
            _clientId = ClientId;

            DataSet ds11 = new DataSet();
            // A fresh helper for each call. jITR, FormNo and Assyear are set before the first
            // reader runs, and the detail-table properties read later come from this same
            // instance.
            ClsCommon ClsCommon = new ClsCommon();
            ClsCommon.jITR = jITR;
            ClsCommon.FormNo = FormNoInt;

            ClsCommon.Assyear = iayear;

            JToken j = null;
            {
                // Each array entry becomes one row. SalNature keeps the raw SalNatureDesc code.
                // For the code OTH, the description comes from SalOthNatOfInc, or falls back to
                // OTH itself when that property is absent. Newtonsoft's Property returns null for
                // a missing name and the ?. comes after it, so every entry needs SalNatureDesc and
                // SalOthAmount present.
                j = get_jtoken("$..ScheduleS.AllwncExemptUs10.AllwncExemptUs10Dtls");
                if (j != null)
                {
                    foreach (JObject jo in j.ToObject<JArray>())
                    {
                        DataRow dr = AllwncExemptUs10Dtls.NewRow();
                        dr["SalNature"] = jo.Property("SalNatureDesc").Value?.ToString() ?? "";
                        if (dr["SalNature"].ToString() == "OTH")
                        {
                            if (jo.Property("SalOthNatOfInc") != null)
                                dr["SalNatureDesc"] = jo.Property("SalOthNatOfInc").Value?.ToString() ?? "";
                            else
                                dr["SalNatureDesc"] = dr["SalNature"];
                        }
                        else
                        {
                            dr["SalNatureDesc"] = jo.Property("SalNatureDesc").Value?.ToString() ?? "";
                        }

                        // The amount is written as its text form rather than parsed, so the
                        // column's type decides any conversion on assignment.
                        dr["AllowAmt"] = jo.Property("SalOthAmount").Value?.ToString() ?? "";
                        AllwncExemptUs10Dtls.Rows.Add(dr);
                    }
                }
            }


            PM = ClsCommon.GetPM23(jITR, 4);

            Address = ClsCommon.GetAdress23(jITR);

            Bank = ClsCommon.GetBank(jITR);

            NT = ClsCommon.GetNT(jITR);

            CT = ClsCommon.GetCT23(jITR);

            DED = ClsCommon.GetDed(jITR);
            // Get80G, like the other out-parameter readers here, fills several fields in one call,
            // and each out table is later added to the result on its own.
            ClsCommon.Get80G(jITR, out G80100, out G80100R, out G8050, out G8050R);

            ClsCommon.Get80GGGA(jITR, out GGA80);

            TDS1 = ClsCommon.GetTDS1(jITR);

            {
                TDS2 = ClsCommon.GetTDS2_2019(_clientId, jITR, 3);
            }

            TDS3 = ClsCommon.GetTDS3(jITR);

            // An assessment year of 2022 or earlier takes GetTCS; 2023 or later takes GetTCS2023.
            if (_year < 2023)
            {
                TCS = ClsCommon.GetTCS(jITR);
            }
            else
            {
                TCS = ClsCommon.GetTCS2023(jITR);
            }

            AdvTax = ClsCommon.GetAdvTax(jITR);

            Salary = ClsCommon.GetSalary(jITR);


            {
                SalaryOthersIncDtls = ClsCommon.SalaryOthersIncomeDetails;
            }

            House = ClsCommon.GetHp(jITR);

            {
                HousePropertyCoOwnersDtls = ClsCommon.HousePropertyCoOwnersDetails;
                HousePropertyTenantDtls = ClsCommon.HousePropertyTenantDetails;
            }

            ScheduleIf = ClsCommon.GetSchIf(jITR);

            OS = ClsCommon.GetDataOs(jITR);

            {
                OSOthersIncDtls = ClsCommon.OSOthersIncomeDetails;
            }

            DTAA = ClsCommon.GetDataDTAA(jITR);

            CYLA = ClsCommon.GetDataCyla(jITR);

            BFLA = ClsCommon.GetDataBfla(jITR);



            CFL = ClsCommon.GetDataCfl19(jITR);


            TRP = ClsCommon.GetTrp(jITR);

            ExemptInc = ClsCommon.GetDataEI(jITR);

            SPInc = ClsCommon.GetDataSI(jITR);

            Minor = ClsCommon.GetDataMinor(jITR);

            {
                SchTR = ClsCommon.GetDataTR2014(jITR);
                FSI = ClsCommon.GetDataFSI2014(jITR);
            }

            ForeignBank = ClsCommon.GetDataForeignBank2019(jITR);

            ForeignFinInterest = ClsCommon.GetDataForeignFinInterest(jITR);

            ForeignImmProperty = ClsCommon.GetDataForeignImmProperty(jITR);

            ForeignOthAssets = ClsCommon.GetDataForeignOthAssets(jITR);

            ForeignInstitution = ClsCommon.GetDataForeignInstitution(jITR);

            ForeignTrust = ClsCommon.GetDataForeignTrust(jITR);

            {
                Sch5A = ClsCommon.GetDataSch5A2014(jITR);
            }

            {
                SchAL = ClsCommon.GetSchAL17(jITR, out SchALDetail, out SchALAopDetail);
            }

            AuditInfo = ClsCommon.GetAuditInfo(jITR);


            {
                NatureOfBusiness = ClsCommon.GetNatureOfBusiness(jITR);

                // GetNatofBus2016's rows are merged into the GetNatureOfBusiness table with
                // DataTable.Merge. Merge matches rows by primary key when one is defined and
                // appends them otherwise. By default it also adds any columns that only the second
                // table has.
                DataTable dtAuditInfo = ClsCommon.GetNatofBus2016(jITR);
                NatureOfBusiness.Merge(dtAuditInfo);

                // canset records whether either presumptive-income block was found, so an
                // all-empty TblFX row is never added. For example, a return with only
                // PersumptiveInc44ADA yields one row whose 44AD columns stay unset.
                bool canset = false;
                var dr = TblFX.NewRow();

                j = get_jtoken("$..PARTA_PL.PersumptiveInc44AD");
                if (j != null)
                {
                    var PersumptiveInc44AD = j.ToObject<JObject>();
                    dr["GrsTrnOverOrReceipt"] = get_jprop_value<decimal>(PersumptiveInc44AD, "GrsTrnOverOrReceipt");
                    dr["GrsTrnOverBank"] = get_jprop_value<decimal>(PersumptiveInc44AD, "GrsTrnOverBank");
                    dr["GrsTrnOverAnyOthMode"] = get_jprop_value<decimal>(PersumptiveInc44AD, "GrsTrnOverAnyOthMode");
                    dr["TotPersumptiveInc44AD"] = get_jprop_value<decimal>(PersumptiveInc44AD, "TotPersumptiveInc44AD");
                    dr["PersumptiveInc44AD6Per"] = get_jprop_value<decimal>(PersumptiveInc44AD, "PersumptiveInc44AD6Per");
                    dr["PersumptiveInc44AD8Per"] = get_jprop_value<decimal>(PersumptiveInc44AD, "PersumptiveInc44AD8Per");
                    canset = true;
                }

                j = get_jtoken("$..PARTA_PL.PersumptiveInc44ADA");
                if (j != null)
                {
                    var PersumptiveInc44ADA = j.ToObject<JObject>();
                    // The 44ADA block's GrsReceipt maps onto the GrsTrnOverOrReceipt44ADA column,
                    // not onto a column of the same name.
                    dr["GrsTrnOverOrReceipt44ADA"] = get_jprop_value<decimal>(PersumptiveInc44ADA, "GrsReceipt");
                    dr["TotPersumptiveInc44ADA"] = get_jprop_value<decimal>(PersumptiveInc44ADA, "TotPersumptiveInc44ADA");
                    canset = true;
                }
                if (canset)
                {
                    TblFX.Rows.Add(dr);
                    // AcceptChanges marks the new row Unchanged, so the table carries no pending
                    // Added state into the result.
                    TblFX.AcceptChanges();
                }

                GoodsDtlsUs44AE = ClsCommon.ReadGoodsDtlsUs44AE(jITR);
            }

            BalanceSheet = ClsCommon.GetBalanceSheet4(jITR, 4);

            OtherInfo = ClsCommon.GetOtherInfo(jITR);

            {

                {
                    ClsCommon.GetQD(jITR, out QDTrade, out QDRaw, out QDFinish);

                    icsdDetail = ClsCommon.GetICDSDetails(jITR);
                }
            }


            ScheduleBP = ClsCommon.GetSchBP4(jITR);

            ClsCommon.GetDPM(jITR, out DPM15, out DPM30, out DPM40, out DPM50, out DPM60, out DPM80, out DPM100, out DOABuild5,
                out DOABuild10, out DOABuild100, out DOAFurni10, out DOAasset25, out DOAShip20);



            DEP = ClsCommon.GetDEP(jITR);

            DCG = ClsCommon.GetDCG(jITR);

            ClsCommon.GetESR(jITR, out Section35_1_i, out Section35_1_ii, out Section35_1_iii,
                out Section35_1_iv, out Section35_2AA, out Section35_2AB, out TotUs35, out Section35_1_iiia, out Section35_CCC, out Section35_CCD);

            UD = ClsCommon.GetUD(jITR);

            IA80 = ClsCommon.Get80IA(jITR);

            IB80 = ClsCommon.Get80IB(jITR);

            IC80 = ClsCommon.Get80IC(jITR);

            ClsCommon.GetDed10A10B(jITR, out DeductSTP10A,
                out DeductEHTP10A, out DeductFTZ10A, out DeductEPZ10A, out DeductSEZ10A, out AA10, out B10, out BA10);

            // GetBalanceSheetData returns an array whose first four tables are copied into the
            // result at the end, so it must hold at least four.
            DataTable[] dtBs = ClsCommon.GetBalanceSheetData(_clientId, _year, "ITR4", 0, jITR);

            {
                Schedule80D = ClsCommon.GetSchedule80D(_clientId, jITR, FormNoInt);
            }

            // Rebuilds AMTC from ScheduleAMTC before the tables are gathered into the result.
            GetAMTC(jITR);

            // The order of these Add calls is the table order of the result. Add throws
            // DuplicateNameException when two tables share a name, and ArgumentException when a
            // table already belongs to another DataSet. So each table object added must be new to
            // this call or freshly cloned.
            ds11.Tables.Add(PM);
            ds11.Tables.Add(Address);
            ds11.Tables.Add(NT);
            ds11.Tables.Add(CT);
            ds11.Tables.Add(DED);
            // Schedule80D is optional and is left out when its reader returns null.
            if (Schedule80D != null)
                ds11.Tables.Add(Schedule80D);

            ds11.Tables.Add(Bank);
            ds11.Tables.Add(TDS1);
            ds11.Tables.Add(TDS2);
            ds11.Tables.Add(TDS3);
            ds11.Tables.Add(TCS);
            ds11.Tables.Add(AdvTax);
            ds11.Tables.Add(Salary);

            {
                ds11.Tables.Add(AllwncExemptUs10Dtls);
            }

            ds11.Tables.Add(House);
            {
                ds11.Tables.Add(HousePropertyCoOwnersDtls);
                ds11.Tables.Add(HousePropertyTenantDtls);
            }
            ds11.Tables.Add(ScheduleIf);
            ds11.Tables.Add(SG);
            ds11.Tables.Add(LG);
            ds11.Tables.Add(SchAL);

            ds11.Tables.Add(SchALDetail);
            ds11.Tables.Add(SchALAopDetail);

            ds11.Tables.Add(OS);
            ds11.Tables.Add(DTAA);
            ds11.Tables.Add(CYLA);
            ds11.Tables.Add(BFLA);
            ds11.Tables.Add(CFL);
            ds11.Tables.Add(TRP);
            ds11.Tables.Add(ExemptInc);
            ds11.Tables.Add(SPInc);
            ds11.Tables.Add(Minor);
            ds11.Tables.Add(SchTR);
            ds11.Tables.Add(FSI);
            ds11.Tables.Add(ForeignBank);
            ds11.Tables.Add(ForeignFinInterest);
            ds11.Tables.Add(ForeignImmProperty);
            ds11.Tables.Add(ForeignOthAssets);
            ds11.Tables.Add(ForeignInstitution);
            ds11.Tables.Add(ForeignTrust);
            ds11.Tables.Add(AuditInfo);
            ds11.Tables.Add(NatureOfBusiness);

            {
                if (GoodsDtlsUs44AE != null)
                    ds11.Tables.Add(GoodsDtlsUs44AE);
            }

            ds11.Tables.Add(BalanceSheet);
            ds11.Tables.Add(OtherInfo);
            ds11.Tables.Add(QDTrade);
            ds11.Tables.Add(QDRaw);
            ds11.Tables.Add(QDFinish);
            ds11.Tables.Add(icsdDetail);
            ds11.Tables.Add(ScheduleBP);
            ds11.Tables.Add(DPM15);
            ds11.Tables.Add(DPM30);
            ds11.Tables.Add(DPM40);
            ds11.Tables.Add(DPM50);
            ds11.Tables.Add(DPM60);
            ds11.Tables.Add(DPM80);
            ds11.Tables.Add(DPM100);
            ds11.Tables.Add(DOABuild5);
            ds11.Tables.Add(DOABuild10);
            ds11.Tables.Add(DOABuild100);
            ds11.Tables.Add(DOAFurni10);
            ds11.Tables.Add(DOAasset25);
            ds11.Tables.Add(DOAShip20);
            ds11.Tables.Add(DEP);
            ds11.Tables.Add(DCG);
            ds11.Tables.Add(Section35_1_i);
            ds11.Tables.Add(Section35_1_ii);
            ds11.Tables.Add(Section35_1_iii);
            ds11.Tables.Add(Section35_1_iiia);
            ds11.Tables.Add(Section35_CCC);
            ds11.Tables.Add(Section35_CCD);
            ds11.Tables.Add(Section35_1_iv);
            ds11.Tables.Add(Section35_2AA);
            ds11.Tables.Add(Section35_2AB);
            ds11.Tables.Add(TotUs35);
            ds11.Tables.Add(UD);
            ds11.Tables.Add(IA80);
            ds11.Tables.Add(IB80);
            ds11.Tables.Add(IC80);
            ds11.Tables.Add(DeductSTP10A);
            ds11.Tables.Add(DeductEHTP10A);
            ds11.Tables.Add(DeductFTZ10A);
            ds11.Tables.Add(DeductEPZ10A);
            ds11.Tables.Add(DeductSEZ10A);
            ds11.Tables.Add(AA10);
            ds11.Tables.Add(B10);
            ds11.Tables.Add(BA10);
            ds11.Tables.Add(G80100);
            ds11.Tables.Add(G80100R);
            ds11.Tables.Add(G8050);
            ds11.Tables.Add(G8050R);
            ds11.Tables.Add(Sch5A);

            // Optional FilingStatus arrays become tables through JArrayToTable under the given
            // names, and are added only when their path matches.
            j = get_jtoken("$..FilingStatus.CompDirectorPrvYr.CompDirectorPrvYrDtls");
            if (j != null)
            {
                var CompDirectorPrvYrDtls = j.ToObject<JArray>();
                var _CompDirectorPrvYrDtls = JArrayToTable(CompDirectorPrvYrDtls, "CompDirectorPrvYrDtls");
                ds11.Tables.Add(_CompDirectorPrvYrDtls);
            }

            j = get_jtoken("$..FilingStatus.HeldUnlistedEqShrPrYr.HeldUnlistedEqShrPrYrDtls");
            if (j != null)
            {
                var HeldUnlistedEqShrPrYrDtls = j.ToObject<JArray>();
                var _HeldUnlistedEqShrPrYrDtls = JArrayToTable(HeldUnlistedEqShrPrYrDtls, "HeldUnlistedEqShrPrYrDtls");
                ds11.Tables.Add(_HeldUnlistedEqShrPrYrDtls);
            }

            {
                ds11.Tables.Add(SalaryOthersIncDtls);
            }
            ds11.Tables.Add(GGA80);

            {

                ds11.Tables.Add(OSOthersIncDtls);

                j = get_jtoken("$..ScheduleOS.IncOthThanOwnRaceHorse.TaxAccumulatedBalRecPF.TaxAccmltdBalRecPFDtls");
                if (j != null)
                {
                    var TaxAccmltdBalRecPFDtls = j.ToObject<JArray>();
                    var _TaxAccmltdBalRecPFDtls = JArrayToTable(TaxAccmltdBalRecPFDtls, "TaxAccmltdBalRecPFDtls");
                    ds11.Tables.Add(_TaxAccmltdBalRecPFDtls);
                }

                j = get_jtoken("$..ScheduleOS.IncOthThanOwnRaceHorse.OthersGrossDtls");
                if (j != null)
                {
                    var OthersGrossDtls = j.ToObject<JArray>();
                    var _OthersGrossDtls = JArrayToTable(OthersGrossDtls, "OthersGrossDtls");
                    ds11.Tables.Add(_OthersGrossDtls);
                }

                // SchedulePTI goes from JSON to XML to DataSet so that ReadXml can infer its
                // nested tables. DeserializeXmlNode needs a single root property; when the object
                // has several, it throws and the retry wraps everything in a Root element. The
                // stream must be rewound to 0 after Save, or ReadXml would start reading at its
                // end.
                j = get_jtoken("$..SchedulePTI");
                if (j != null)
                {
                    DataSet ds1 = new DataSet();
                    var JOS = JsonConvert.SerializeObject(j.ToObject<JObject>());
                    using (var stream = new MemoryStream())
                    {
                        XmlDocument doc = null;

                        try
                        {
                            doc = JsonConvert.DeserializeXmlNode(JOS);
                        }
                        catch
                        {
                            doc = JsonConvert.DeserializeXmlNode(JOS, "Root");
                        }

                        doc.Save(stream);
                        stream.Position = 0;
                        ds1.ReadXml(stream);
                    }

                    // Only these inferred tables are kept, only when SchedulePTIDtls has rows, and
                    // only under names not already in ds11, because a duplicate name would make
                    // Add throw. Copy is needed because ds1 still owns the originals.
                    string[] tls = { "SchedulePTIDtls", "IncFromHP", "CapitalGainsPTI", "ShortTermCG", "LongTermCG", "IncClmdPTI", "Sec23FBB", "SecBIncExmptDtl", "SecBCIncExmptDtl", "SecCIncExmptDtl", "IncOthSrc" };
                    if (ds1.Tables.Contains("SchedulePTIDtls") && ds1.Tables["SchedulePTIDtls"].Rows.Count > 0)
                    {
                        foreach (string s in tls)
                        {
                            if (ds1.Tables.Contains(s) && (!ds11.Tables.Contains(s)))
                                ds11.Tables.Add(ds1.Tables[s].Copy());
                        }
                    }
                }

                // The short- and long-term capital-gain subtrees are each wrapped in an object
                // whose single key is the subtree's name. That gives DeserializeXmlNode the one
                // root it requires.
                DataSet ds_sg = new DataSet();
                DataSet ds_lg = new DataSet();
                j = get_jtoken("$..ScheduleCGFor23.ShortTermCapGainFor23");
                if (j != null)
                {
                    var JOS = JsonConvert.SerializeObject(j.ToObject<JObject>());
                    JOS = "{ \"ShortTermCapGainFor23\":" + JOS + " }";
                    using (var stream = new MemoryStream())
                    {
                        JsonConvert.DeserializeXmlNode(JOS).Save(stream);
                        stream.Position = 0;
                        ds_sg.ReadXml(stream);
                    }
                }

                j = get_jtoken("$..ScheduleCGFor23.LongTermCapGain23");
                if (j != null)
                {
                    var JOS = JsonConvert.SerializeObject(j.ToObject<JObject>());
                    JOS = "{ \"LongTermCapGain23\":" + JOS + " }";
                    using (var stream = new MemoryStream())
                    {
                        JsonConvert.DeserializeXmlNode(JOS).Save(stream);
                        stream.Position = 0;
                        ds_lg.ReadXml(stream);
                    }
                }

                // Every inferred table is copied, because ds_sg owns the original, and renamed
                // with an SG_ prefix (LG_ in the next loop). An inferred table X becomes SG_X. The
                // prefixes keep these apart from the fixed SG and LG tables, and from each other
                // when both subtrees yield the same table name.
                foreach (DataTable dt in ds_sg.Tables)
                {
                    var _dt = dt.Copy();
                    _dt.TableName = "SG_" + _dt.TableName;
                    ds11.Tables.Add(_dt);
                }

                foreach (DataTable dt in ds_lg.Tables)
                {
                    var _dt = dt.Copy();
                    _dt.TableName = "LG_" + _dt.TableName;
                    ds11.Tables.Add(_dt);
                }

                // The whole ScheduleCGFor23 is read a third time after JsonScheduleCG rewrites its
                // JSON text, and only the four tables listed below are kept from it.
                j = get_jtoken("$..ScheduleCGFor23");
                if (j != null)
                {
                    DataSet ds_sgg = new DataSet();
                    var JOS = JsonConvert.SerializeObject(j.ToObject<JObject>());

                    JOS = "{ \"ScheduleCGFor23\":" + JOS + " }";
                    JOS = JsonScheduleCG(JOS);
                    using (var stream = new MemoryStream())
                    {
                        JsonConvert.DeserializeXmlNode(JOS).Save(stream);
                        stream.Position = 0;
                        ds_sgg.ReadXml(stream);
                    }

                    {
                        var t = new[] { "ScheduleCGFor23", "DeducClaimInfo", "CurrYrLosses", "AccruOrRecOfCG" };
                        foreach (var s in t)
                        {
                            // Tables whose names are already in ds11, including any picked up
                            // earlier, are skipped so Add never meets a duplicate name.
                            if (ds_sgg.Tables.Contains(s) && ds11.Tables.Contains(s) == false)
                                ds11.Tables.Add(ds_sgg.Tables[s].Copy());
                        }
                    }
                }
            }

            {
                // The balance-sheet tables are copied rather than added directly, so the result
                // holds its own instances.
                ds11.Tables.Add(dtBs[0].Copy());
                ds11.Tables.Add(dtBs[1].Copy());
                ds11.Tables.Add(dtBs[2].Copy());
                ds11.Tables.Add(dtBs[3].Copy());

                ds11.Tables.Add(TblFX);
            }

            // Only this overload adds AMTC, and GetAMTC creates it anew on every call.
            ds11.Tables.Add(AMTC);
            return ds11;
        }

        /// <summary>
        /// Builds AMTC with a fresh schema on each call and one row per ScheduleAMTCDtls entry.
        /// When the path is absent, the table stays empty but is still returned.
        /// </summary>
        void GetAMTC(JObject jITR)
        {
            AMTC = ClsCommon.GetTableStructure("AMTC", new string[] { "AssYr", "Year", "AmtCreditFwd", "AmtCreditSetOfEy", "AmtCreditBalBroughtFwd", "AmtCreditUtilized", "BalAmtCreditCarryFwd" });

            var j = get_jtoken("$..ScheduleAMTC.ScheduleAMTCDtls");
            if (j != null)
            {
                foreach (JObject jo in j.ToObject<JArray>())
                {
                    DataRow dr = AMTC.NewRow();
                    dr["AssYr"] = get_jprop_value<string>(jo, "AssYr");
                    // Year is the first four characters of AssYr; a nine-character AssYr keeps
                    // only characters 0 to 3. An AssYr shorter than four characters makes
                    // Substring throw ArgumentOutOfRangeException.
                    dr["Year"] = dr["AssYr"].ToString().Substring(0, 4);
                    dr["AmtCreditFwd"] = get_jprop_value<decimal>(jo, "AmtCreditFwd");
                    dr["AmtCreditSetOfEy"] = get_jprop_value<decimal>(jo, "AmtCreditSetOfEy");
                    dr["AmtCreditBalBroughtFwd"] = get_jprop_value<decimal>(jo, "AmtCreditBalBroughtFwd");
                    dr["AmtCreditUtilized"] = get_jprop_value<decimal>(jo, "AmtCreditUtilized");
                    dr["BalAmtCreditCarryFwd"] = get_jprop_value<decimal>(jo, "BalAmtCreditCarryFwd");
                    AMTC.Rows.Add(dr);
                }
                // Commits all the added rows once, after the loop.
                AMTC.AcceptChanges();
            }
        }

        /// <summary>
        /// XML overload: Ds is a DataSet read from the return's XML, and it must carry the file
        /// path in ExtendedProperties["XmlPath"]. A missing key yields null, and the ToString call
        /// then throws. The same file is loaded again as an XmlDocument only to find the form name.
        /// Readers are chosen by assessment year, and some tables are copied straight from Ds.
        /// </summary>
        public DataSet ReadData(string ClientId, DataSet Ds, int iayear)
        {

            string file = Ds.ExtendedProperties["XmlPath"].ToString();
            // Cleared for the same reason as in the JSON overload: fresh, unowned tables that keep
            // the constructor's schema.
            SG = SG.Clone();
            LG = LG.Clone();
            AllwncExemptUs10Dtls = AllwncExemptUs10Dtls.Clone();
            TblFX = TblFX.Clone();

            XmlDocument xdoc = new XmlDocument();
            xdoc.Load(file);

            // Three ways to find the form name are tried in turn: a fixed child-node position,
            // then an element named with the ITRForm prefix, then an unprefixed FormName element.
            // A missing node gives a null that throws on the next access, which moves on to the
            // next attempt. If the last attempt fails, the exception leaves the method.
            string FormName = null;
            try
            {
                FormName = xdoc.ChildNodes[0].ChildNodes[0].ChildNodes[1].ChildNodes[0].InnerText;
            }
            catch
            {
                try
                {
                    FormName = xdoc.GetElementsByTagName("ITRForm:FormName")[0].InnerText;
                }
                catch
                {
                    FormName = xdoc.GetElementsByTagName("FormName")[0].InnerText;
                }
            }

            int FormNoInt = 0;
            // Same digit extraction as the JSON overload; here FormNoInt is only passed to
            // GetSchedule80D.
            int.TryParse(Regex.Match(FormName, @"\d+").Value, out FormNoInt);

            _year = iayear;
            _clientId = ClientId;

            DataSet ds11 = new DataSet();
            // Unlike the JSON overload, this helper is given only Assyear, and each reader
            // receives Ds directly.
            ClsCommon ClsCommon = new ClsCommon();

            ClsCommon.Assyear = iayear;

            // From 2019 on, each input row maps to one output row, with the same OTH rule as the
            // JSON overload. The difference is that there is no fallback: whatever GetColValue
            // returns for SalOthNatOfInc is stored.
            if (Year >= 2019 && Ds.Tables.Contains("AllwncExemptUs10Dtls"))
            {
                for (int i = 0; i < Ds.Tables["AllwncExemptUs10Dtls"].Rows.Count; i++)
                {
                    DataRow dr = AllwncExemptUs10Dtls.NewRow();
                    dr["SalNature"] = ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalNatureDesc");
                    if (ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalNatureDesc") == "OTH")
                    {
                        dr["SalNatureDesc"] = ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalOthNatOfInc");
                    }
                    else
                    {
                        dr["SalNatureDesc"] = ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalNatureDesc");

                    }

                    dr["AllowAmt"] = ClsCommon.GetColValue(Ds.Tables["AllwncExemptUs10Dtls"], i, "SalOthAmount");

                    AllwncExemptUs10Dtls.Rows.Add(dr);
                    // AcceptChanges runs once per row, which commits the rows the same way a
                    // single call after the loop would.
                    AllwncExemptUs10Dtls.AcceptChanges();
                }

            }



            PM = ClsCommon.GetPM23(Ds, 4);

            Address = ClsCommon.GetAdress23(Ds);

            Bank = ClsCommon.GetBank(Ds);

            NT = ClsCommon.GetNT(Ds);

            CT = ClsCommon.GetCT23(Ds);

            DED = ClsCommon.GetDed(Ds);

            ClsCommon.Get80G(Ds, out G80100, out G80100R, out G8050, out G8050R);


            ClsCommon.Get80GGGA(Ds, out GGA80);

            TDS1 = ClsCommon.GetTDS1(Ds);

            // Years from 2019 use GetTDS2_2019, which also takes the client id; earlier years use
            // GetTDS2.
            if (Year >= 2019)
            {
                TDS2 = ClsCommon.GetTDS2_2019(_clientId, Ds, 3);
            }
            else
            {
                TDS2 = ClsCommon.GetTDS2(Ds);
            }

            TDS3 = ClsCommon.GetTDS3(Ds);

            TCS = ClsCommon.GetTCS(Ds);

            AdvTax = ClsCommon.GetAdvTax(Ds);

            Salary = ClsCommon.GetSalary(Ds);

            SalaryOthersIncDtls = ClsCommon.SalaryOthersIncomeDetails;

            House = ClsCommon.GetHp(Ds);

            HousePropertyCoOwnersDtls = ClsCommon.HousePropertyCoOwnersDetails;
            HousePropertyTenantDtls = ClsCommon.HousePropertyTenantDetails;

            // Co_Owner is added to the result only for years before 2019; later years add the two
            // house-property detail tables read just above instead.
            Co_Owner = ClsCommon.GetCoOwners(Ds);

            ScheduleIf = ClsCommon.GetSchIf(Ds);

            OS = ClsCommon.GetDataOs(Ds);
            OSOthersIncDtls = ClsCommon.OSOthersIncomeDetails;

            DTAA = ClsCommon.GetDataDTAA(Ds);

            CYLA = ClsCommon.GetDataCyla(Ds);

            BFLA = ClsCommon.GetDataBfla(Ds);
            // Each year test from here picks between an older reader and its replacement. For
            // example, iayear 2016 gets GetDataCfl, GetDataTR2014 and GetDataFSI2014,
            // GetDataSch5A2014, GetSchAL without detail tables, GetNatofBus and GetPL4_2014.
            if (iayear >= 2019)
            {
                CFL = ClsCommon.GetDataCfl19(Ds);
            }
            else
            {
                CFL = ClsCommon.GetDataCfl(Ds);
            }

            TRP = ClsCommon.GetTrp(Ds);

            ExemptInc = ClsCommon.GetDataEI(Ds);

            SPInc = ClsCommon.GetDataSI(Ds);

            Minor = ClsCommon.GetDataMinor(Ds);

            if (iayear >= 2014)
            {
                SchTR = ClsCommon.GetDataTR2014(Ds);
                FSI = ClsCommon.GetDataFSI2014(Ds);
            }
            else
            {
                SchTR = ClsCommon.GetDataTR(Ds);
                FSI = ClsCommon.GetDataFSI(Ds);
            }

            ForeignBank = ClsCommon.GetDataForeignBank(Ds);

            ForeignFinInterest = ClsCommon.GetDataForeignFinInterest(Ds);

            ForeignImmProperty = ClsCommon.GetDataForeignImmProperty(Ds);

            ForeignOthAssets = ClsCommon.GetDataForeignOthAssets(Ds);

            ForeignInstitution = ClsCommon.GetDataForeignInstitution(Ds);

            ForeignTrust = ClsCommon.GetDataForeignTrust(Ds);

            if (iayear >= 2014)
            {
                Sch5A = ClsCommon.GetDataSch5A2014(Ds);
            }
            else
            {
                Sch5A = ClsCommon.GetDataSch5A(Ds);
            }

            if (iayear < 2017)
            {
                SchAL = ClsCommon.GetSchAL(Ds);
            }
            else
            {
                SchAL = ClsCommon.GetSchAL17(Ds, out SchALDetail, out SchALAopDetail);
            }

            AuditInfo = ClsCommon.GetAuditInfo(Ds);

            // From 2019, the TblFX row is built from the first row of the inferred
            // PersumptiveInc44AD and PersumptiveInc44ADA tables. The row is added even when
            // neither table exists, leaving its columns unset. GoodsDtlsUs44AE is read only from
            // 2020.
            if (iayear >= 2019)
            {
                NatureOfBusiness = ClsCommon.GetNatureOfBusiness(Ds);

                var dr = TblFX.NewRow();
                if (Ds.Tables.Contains("PersumptiveInc44AD") && Ds.Tables["PersumptiveInc44AD"].Rows.Count > 0)
                {
                    dr["GrsTrnOverOrReceipt"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "GrsTrnOverOrReceipt");
                    dr["GrsTrnOverBank"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "GrsTrnOverBank");
                    dr["GrsTrnOverAnyOthMode"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "GrsTrnOverAnyOthMode");
                    dr["TotPersumptiveInc44AD"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "TotPersumptiveInc44AD");
                    dr["PersumptiveInc44AD6Per"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "PersumptiveInc44AD6Per");
                    dr["PersumptiveInc44AD8Per"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44AD"], 0, "PersumptiveInc44AD8Per");
                }
                if (Ds.Tables.Contains("PersumptiveInc44ADA") && Ds.Tables["PersumptiveInc44ADA"].Rows.Count > 0)
                {
                    dr["GrsTrnOverOrReceipt44ADA"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44ADA"], 0, "GrsReceipt");
                    dr["TotPersumptiveInc44ADA"] = ClsCommon.GetColValue(Ds.Tables["PersumptiveInc44ADA"], 0, "TotPersumptiveInc44ADA");
                }
                TblFX.Rows.Add(dr);
                TblFX.AcceptChanges();


                if (iayear >= 2020)
                {
                    GoodsDtlsUs44AE = ClsCommon.ReadGoodsDtlsUs44AE(Ds);
                }
            }
            else
            {
                NatureOfBusiness = ClsCommon.GetNatofBus(Ds);
            }

            BalanceSheet = ClsCommon.GetBalanceSheet4(Ds, 4);

            // Before 2014 only a profit-and-loss table is read. From 2014, GetPL4_2014 also yields
            // PLAnn, which is why PLAnn is added later only when iayear exceeds 2013.
            if (iayear < 2014)
            {
                PandL = ClsCommon.GetPL4(Ds, 4);
            }
            else
            {
                ClsCommon.GetPL4_2014(Ds, out PandL, out PLAnn);
            }

            OtherInfo = ClsCommon.GetOtherInfo(Ds);
            {
                ClsCommon.GetQD(Ds, out QDTrade, out QDRaw, out QDFinish);
            }

            ScheduleBP = ClsCommon.GetSchBP4(Ds);

            ClsCommon.GetDPM(Ds, out DPM15, out DPM30, out DPM40, out DPM50, out DPM60, out DPM80, out DPM100, out DOABuild5,
                out DOABuild10, out DOABuild100, out DOAFurni10, out DOAasset25, out DOAShip20);

            DEP = ClsCommon.GetDEP(Ds);

            DCG = ClsCommon.GetDCG(Ds);

            ClsCommon.GetESR(Ds, out Section35_1_i, out Section35_1_ii, out Section35_1_iii,
                out Section35_1_iv, out Section35_2AA, out Section35_2AB, out TotUs35, out Section35_1_iiia, out Section35_CCC, out Section35_CCD);

            UD = ClsCommon.GetUD(Ds);

            IA80 = ClsCommon.Get80IA(Ds);

            IB80 = ClsCommon.Get80IB(Ds);

            IC80 = ClsCommon.Get80IC(Ds);

            ClsCommon.GetDed10A10B(Ds, out DeductSTP10A,
                out DeductEHTP10A, out DeductFTZ10A, out DeductEPZ10A, out DeductSEZ10A, out AA10, out B10, out BA10);

            // Starts empty and is filled only from 2019. The four indexed copies near the end sit
            // inside an iayear >= 2019 block, and Year equals iayear, so they never index the
            // empty array.
            DataTable[] dtBs = new DataTable[0];

            if (Year >= 2019)
            {
                dtBs = ClsCommon.GetBalanceSheetData(_clientId, _year, "ITR4", 0, Ds);
            }

            // Schedule80D is read only from 2020.
            if (_year >= 2020)
            {
                Schedule80D = ClsCommon.GetSchedule80D(_clientId, Ds, FormNoInt);
            }

            ds11.Tables.Add(PM);
            ds11.Tables.Add(Address);
            ds11.Tables.Add(NT);
            ds11.Tables.Add(CT);
            ds11.Tables.Add(DED);
            if (Schedule80D != null)
                ds11.Tables.Add(Schedule80D);

            ds11.Tables.Add(Bank);
            ds11.Tables.Add(TDS1);
            ds11.Tables.Add(TDS2);
            ds11.Tables.Add(TDS3);
            ds11.Tables.Add(TCS);
            ds11.Tables.Add(AdvTax);
            ds11.Tables.Add(Salary);
            if (Year >= 2019)
            {
                ds11.Tables.Add(AllwncExemptUs10Dtls);
            }

            ds11.Tables.Add(House);
            if (iayear >= 2019)
            {
                ds11.Tables.Add(HousePropertyCoOwnersDtls);
                ds11.Tables.Add(HousePropertyTenantDtls);
            }
            else
            {
                ds11.Tables.Add(Co_Owner);
            }
            ds11.Tables.Add(ScheduleIf);
            ds11.Tables.Add(SG);
            ds11.Tables.Add(LG);
            ds11.Tables.Add(SchAL);
            // The SchAL detail tables come only from GetSchAL17, so they are added only from 2017,
            // matching the read.
            if (iayear >= 2017)
            {
                ds11.Tables.Add(SchALDetail);
                ds11.Tables.Add(SchALAopDetail);
            }
            ds11.Tables.Add(OS);
            ds11.Tables.Add(DTAA);
            ds11.Tables.Add(CYLA);
            ds11.Tables.Add(BFLA);
            ds11.Tables.Add(CFL);
            ds11.Tables.Add(TRP);
            ds11.Tables.Add(ExemptInc);
            ds11.Tables.Add(SPInc);
            ds11.Tables.Add(Minor);
            ds11.Tables.Add(SchTR);
            ds11.Tables.Add(FSI);
            ds11.Tables.Add(ForeignBank);
            ds11.Tables.Add(ForeignFinInterest);
            ds11.Tables.Add(ForeignImmProperty);
            ds11.Tables.Add(ForeignOthAssets);
            ds11.Tables.Add(ForeignInstitution);
            ds11.Tables.Add(ForeignTrust);
            ds11.Tables.Add(AuditInfo);
            ds11.Tables.Add(NatureOfBusiness);
            // Added only when non-null; before 2020 this overload does not assign it.
            if (GoodsDtlsUs44AE != null)
                ds11.Tables.Add(GoodsDtlsUs44AE);
            ds11.Tables.Add(BalanceSheet);
            ds11.Tables.Add(PandL);
            ds11.Tables.Add(OtherInfo);
            ds11.Tables.Add(QDTrade);
            ds11.Tables.Add(QDRaw);
            ds11.Tables.Add(QDFinish);
            ds11.Tables.Add(ScheduleBP);
            ds11.Tables.Add(DPM15);
            ds11.Tables.Add(DPM30);
            ds11.Tables.Add(DPM40);
            ds11.Tables.Add(DPM50);
            ds11.Tables.Add(DPM60);
            ds11.Tables.Add(DPM80);
            ds11.Tables.Add(DPM100);
            ds11.Tables.Add(DOABuild5);
            ds11.Tables.Add(DOABuild10);
            ds11.Tables.Add(DOABuild100);
            ds11.Tables.Add(DOAFurni10);
            ds11.Tables.Add(DOAasset25);
            ds11.Tables.Add(DOAShip20);
            ds11.Tables.Add(DEP);
            ds11.Tables.Add(DCG);
            ds11.Tables.Add(Section35_1_i);
            ds11.Tables.Add(Section35_1_ii);
            ds11.Tables.Add(Section35_1_iii);
            ds11.Tables.Add(Section35_1_iiia);
            ds11.Tables.Add(Section35_CCC);
            ds11.Tables.Add(Section35_CCD);
            ds11.Tables.Add(Section35_1_iv);
            ds11.Tables.Add(Section35_2AA);
            ds11.Tables.Add(Section35_2AB);
            ds11.Tables.Add(TotUs35);
            ds11.Tables.Add(UD);
            ds11.Tables.Add(IA80);
            ds11.Tables.Add(IB80);
            ds11.Tables.Add(IC80);
            ds11.Tables.Add(DeductSTP10A);
            ds11.Tables.Add(DeductEHTP10A);
            ds11.Tables.Add(DeductFTZ10A);
            ds11.Tables.Add(DeductEPZ10A);
            ds11.Tables.Add(DeductSEZ10A);
            ds11.Tables.Add(AA10);
            ds11.Tables.Add(B10);
            ds11.Tables.Add(BA10);
            ds11.Tables.Add(G80100);
            ds11.Tables.Add(G80100R);
            ds11.Tables.Add(G8050);
            ds11.Tables.Add(G8050R);
            ds11.Tables.Add(Sch5A);

            if (iayear > 2013)
            {
                ds11.Tables.Add(PLAnn);
            }

            // From 2019, tables taken straight from Ds are copied, because Ds still owns them.
            // Before each copy, every column is set to allow DBNull and AcceptChanges is called.
            // Both steps change the caller's own table, and Copy carries the relaxed columns and
            // committed rows into the result.
            if (iayear >= 2019)
            {
                if (Ds.Tables.Contains("CompDirectorPrvYrDtls"))
                {
                    for (int i = 0; i < Ds.Tables["CompDirectorPrvYrDtls"].Columns.Count; i++)
                    {
                        Ds.Tables["CompDirectorPrvYrDtls"].Columns[i].AllowDBNull = true;
                    }
                    Ds.Tables["CompDirectorPrvYrDtls"].AcceptChanges();

                    ds11.Tables.Add(Ds.Tables["CompDirectorPrvYrDtls"].Copy());
                }

                if (Ds.Tables.Contains("HeldUnlistedEqShrPrYrDtls"))
                {
                    for (int i = 0; i < Ds.Tables["HeldUnlistedEqShrPrYrDtls"].Columns.Count; i++)
                    {
                        Ds.Tables["HeldUnlistedEqShrPrYrDtls"].Columns[i].AllowDBNull = true;
                    }
                    Ds.Tables["HeldUnlistedEqShrPrYrDtls"].AcceptChanges();

                    ds11.Tables.Add(Ds.Tables["HeldUnlistedEqShrPrYrDtls"].Copy());
                }


                if (Ds.Tables.Contains("DateRange"))
                {
                    for (int i = 0; i < Ds.Tables["DateRange"].Columns.Count; i++)
                    {
                        Ds.Tables["DateRange"].Columns[i].AllowDBNull = true;
                    }
                    Ds.Tables["DateRange"].AcceptChanges();

                    ds11.Tables.Add(Ds.Tables["DateRange"].Copy());
                }

                ds11.Tables.Add(SalaryOthersIncDtls);
                ds11.Tables.Add(GGA80);

                ds11.Tables.Add(OSOthersIncDtls);

                if (Ds.Tables.Contains("TaxAccmltdBalRecPFDtls"))
                {
                    for (int i = 0; i < Ds.Tables["TaxAccmltdBalRecPFDtls"].Columns.Count; i++)
                    {
                        Ds.Tables["TaxAccmltdBalRecPFDtls"].Columns[i].AllowDBNull = true;
                    }
                    Ds.Tables["TaxAccmltdBalRecPFDtls"].AcceptChanges();

                    ds11.Tables.Add(Ds.Tables["TaxAccmltdBalRecPFDtls"].Copy());
                }

                if (Ds.Tables.Contains("OthersGrossDtls"))
                {
                    for (int i = 0; i < Ds.Tables["OthersGrossDtls"].Columns.Count; i++)
                    {
                        Ds.Tables["OthersGrossDtls"].Columns[i].AllowDBNull = true;
                    }
                    Ds.Tables["OthersGrossDtls"].AcceptChanges();

                    ds11.Tables.Add(Ds.Tables["OthersGrossDtls"].Copy());
                }


                // The PTI tables are copied from Ds only when SchedulePTIDtls has rows; every
                // listed name that Ds contains is added.
                string[] tls = { "SchedulePTIDtls", "IncFromHP", "CapitalGainsPTI", "ShortTermCG", "LongTermCG", "IncClmdPTI", "Sec23FBB", "SecBIncExmptDtl", "SecBCIncExmptDtl", "SecCIncExmptDtl", "IncOthSrc" };
                if (Ds.Tables.Contains("SchedulePTIDtls") && Ds.Tables["SchedulePTIDtls"].Rows.Count > 0)
                {
                    foreach (string s in tls)
                    {
                        if (Ds.Tables.Contains(s))
                            ds11.Tables.Add(Ds.Tables[s].Copy());
                    }
                }

                // dtBs is non-empty here because this block and its assignment share the 2019
                // threshold; it must hold at least four tables.
                ds11.Tables.Add(dtBs[0].Copy());
                ds11.Tables.Add(dtBs[1].Copy());
                ds11.Tables.Add(dtBs[2].Copy());
                ds11.Tables.Add(dtBs[3].Copy());

                ds11.Tables.Add(TblFX);
            }

            // TblFX and the balance-sheet tables appear only for 2019 on, and this overload never
            // adds AMTC.
            return ds11;
        }



    }
}
