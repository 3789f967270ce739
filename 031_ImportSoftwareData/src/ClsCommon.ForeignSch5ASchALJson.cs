/*
 * Copies schedules of a tax return held as JSON into DataTables: foreign accounts, trusts and
 * holdings (ScheduleFA), unlisted shareholdings (ScheduleSH), the spouse income split
 * (Schedule5A2014), assets and liabilities (ScheduleAL), partner firms (ScheduleIF),
 * carried-forward losses (ScheduleCFL) and audit details (PartA_GEN2). Each method builds an empty
 * table through GetTableStructure, finds its schedule with a recursive get_jtoken path, and copies
 * JSON properties into rows through get_jprop_value. get_jtoken takes only a path, so the lookups
 * run on the document it holds rather than through the jITR argument. The shared dr field holds
 * the row being filled. Assyear and FormNo must be set before calling GetDataCfl19 and
 * GetAuditInfo, because those two methods choose JSON keys by them.
 */
using Ionic.Zip;
using MySql.Data.MySqlClient;
using Newtonsoft.Json.Linq;
using System.Data;
using System.Data.SqlClient;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Row currently being filled. Each method that uses it assigns a fresh NewRow here before
        /// writing, so nothing carries over from one call to the next.
        /// </summary>
        DataRow dr;
        /// <summary>
        /// Assessment year read by GetDataCfl19. Only 2021, 2022 and 2023 change the list of
        /// carry-forward year keys; any other value keeps the default list.
        /// </summary>
        public int Assyear;

        /// <summary>
        /// Form number. GetDataCfl19 switches its business-loss key when this is 6, and
        /// GetAuditInfo re-reads the flags from PartA_GEN2 when it is 5.
        /// </summary>
        public int FormNo;

        /// <summary>
        /// FOREIGN ACCOUNTS WITH SIGNING AUTHORITY
        /// </summary>
        /// <param name="jITR"></param>
        /// <returns></returns>
        public DataTable GetDataForeignInstitution(JObject jITR)
        {
            DataTable dsInst = null;
            string[] Columns = new string[] { "Name", "Address", "NameInAccount", "AccountNo", "PeakBalance" };
            dsInst = GetTableStructure("ForeignInstitution", Columns);

            // "$.." is JSONPath recursive descent, so ScheduleFA is matched at any depth of the
            // document.
            JToken jSch = get_jtoken("$..ScheduleFA");
            if (jSch == null)
            {
                return dsInst;
            }

            JArray jBankAcInst = get_jprop_value<JArray>(jSch.ToObject<JObject>(), "DetailsOfAccntsHvngSigningAuth");
            if(jBankAcInst != null)
            { 
            // foreach casts each element to JObject, so an array element that is not a JSON object
            // throws InvalidCastException; the same holds for every loop of this kind below.
            foreach (JObject jInst in jBankAcInst)
            {
                dr = dsInst.NewRow();
                dr["Name"] = get_jprop_value<string>(jInst, "NameOfInstitution");
                dr["Address"] = get_jprop_value<string>(jInst, "AddressOfInstitution");
                dr["NameInAccount"] = get_jprop_value<string>(jInst, "NameMentionedInAccnt");
                dr["AccountNo"] = get_jprop_value<string>(jInst, "InstitutionAccountNumber");
                dr["PeakBalance"] = get_jprop_value<string>(jInst, "PeakBalanceOrInvestment");
                dsInst.Rows.Add(dr);
            }
                // AcceptChanges marks the added rows as Unchanged, so a later GetChanges or
                // data-adapter update treats them as existing rows rather than as inserts.
                dsInst.AcceptChanges();
            }
            return dsInst;
        }

        /// <summary>
        /// Shared by the four ScheduleFA getters. It returns null, not an empty table, when
        /// ScheduleFA or the named property is missing, so callers must check for null. Otherwise
        /// JArrayToTable builds the table from the array and names it after Property. The
        /// property's value must be a JSON array for ToObject&lt;JArray&gt; to succeed.
        /// </summary>
        DataTable ScheduleFA_ArrayToTable(JObject jITR, string Property)
        {
            DataTable dt = null;
            JToken jSch = get_jtoken("$..ScheduleFA");
            if (jSch == null)
            {
                return dt;
            }
            JObject jParent = jSch.ToObject<JObject>();

            if (has_property(jParent, Property))
            {
                JArray jArrProperty = jParent.Property(Property).Value.ToObject<JArray>();
                dt = JArrayToTable(jArrProperty, Property);
            }
            return dt;
        }

        /// <summary>
        /// Works like ScheduleFA_ArrayToTable but searches under
        /// ScheduleSH.ShrhldngUnlistedCompany, so Property must be a child of that object. The
        /// result is null when either that object or the property is missing.
        /// </summary>
        DataTable ScheduleSH_ArrayToTable(JObject jITR, string Property)
        {
            DataTable dt = null;
            JToken jSch = get_jtoken("$..ScheduleSH.ShrhldngUnlistedCompany");
            if (jSch == null)
            {
                return dt;
            }
            JObject jParent = jSch.ToObject<JObject>();

            if (has_property(jParent, Property))
            {
                JArray jArrProperty = jParent.Property(Property).Value.ToObject<JArray>();
                dt = JArrayToTable(jArrProperty, Property);
            }
            return dt;
        }

        /// <summary>
        /// Each of these seven one-line getters only passes its property name to one of the two
        /// helpers above, so it returns null in the same cases.
        /// </summary>
        public DataTable GetDtlsForeignCustodialAcc(JObject jITR)
        {
            return ScheduleFA_ArrayToTable(jITR, "DtlsForeignCustodialAcc");
        }

        public DataTable GetDtlsForeignEquityDebtInterest(JObject jITR)
        {
            return ScheduleFA_ArrayToTable(jITR, "DtlsForeignEquityDebtInterest");
        }

        public DataTable GetDtlsForeignCashValueInsurance(JObject jITR)
        {
            return ScheduleFA_ArrayToTable(jITR, "DtlsForeignCashValueInsurance");
        }

        public DataTable GetDetailsOfOthSourcesIncOutsideIndia(JObject jITR)
        {
            return ScheduleFA_ArrayToTable(jITR, "DetailsOfOthSourcesIncOutsideIndia");
        }

        /// <summary>
        /// The three getters from here on read from ScheduleSH.ShrhldngUnlistedCompany instead of
        /// ScheduleFA.
        /// </summary>
        public DataTable GetDtlsSHEndPreviousYearUC(JObject jITR)
        {
            return ScheduleSH_ArrayToTable(jITR, "DtlsSHEndPreviousYearUC");
        }

        public DataTable GetDtlsEquityShareEndPrvYr(JObject jITR)
        {
            return ScheduleSH_ArrayToTable(jITR, "DtlsEquityShareEndPrvYr");
        }

        public DataTable GetSHDtlsAnyTimePrevYearUC(JObject jITR)
        {
            return ScheduleSH_ArrayToTable(jITR, "SHDtlsAnyTimePrevYearUC");
        }

        /// <summary>
        /// TRUST DETAILS
        /// </summary>
        /// <param name="jITR"></param>
        /// <returns></returns>
        public DataTable GetDataForeignTrust(JObject jITR)
        {
            string[] Columns = new string[] { "Name", "Code", "NameOfTrust", "AddressOfTrust", "NameOfOtherTrustees", "AddressOfOtherTrustees", "NameOfSettlor", "AddressOfSettlor", "NameOfBeneficiaries", "AddressOfBeneficiaries" };
            DataTable dt = GetTableStructure("ForeignTrust", Columns);

            JToken jSch = get_jtoken("$..ScheduleFA");
            if (jSch == null)
            {
                return dt;
            }

            JArray jUnlisted = get_jprop_value<JArray>(jSch.ToObject<JObject>(), "DetailsOfTrustOutIndiaTrustee");
            if(jUnlisted != null)
            {
            foreach (JObject jFore in jUnlisted)
            {
                dr = dt.NewRow();
                dr["Name"] = get_jprop_value<string>(jFore, "CountryName");
                dr["Code"] = get_jprop_value<string>(jFore, "CountryCode");
                dr["NameOfTrust"] = get_jprop_value<string>(jFore, "NameOfTrust");
                dr["AddressOfTrust"] = get_jprop_value<string>(jFore, "AddressOfTrust");
                dr["NameOfOtherTrustees"] = get_jprop_value<string>(jFore, "NameOfOtherTrustees");
                dr["AddressOfOtherTrustees"] = get_jprop_value<string>(jFore, "AddressOfOtherTrustees");
                dr["NameOfSettlor"] = get_jprop_value<string>(jFore, "NameOfSettlor");
                dr["AddressOfSettlor"] = get_jprop_value<string>(jFore, "AddressOfSettlor");
                dr["NameOfBeneficiaries"] = get_jprop_value<string>(jFore, "NameOfBeneficiaries");
                dr["AddressOfBeneficiaries"] = get_jprop_value<string>(jFore, "AddressOfBeneficiaries");
                dt.Rows.Add(dr);
            }
                dt.AcceptChanges();
            }

            return dt;
        }

        /// <summary>
        /// Builds a single-row Sch5A table from Schedule5A2014, or returns the table with no rows
        /// when that schedule is absent. For each of the five income heads, the column ending in 1
        /// takes the full amount (IncRecvdUndHead or AmtTDSDeducted) and the column without it
        /// takes the spouse's apportioned share. For example, HPHeadIncome.IncRecvdUndHead goes to
        /// Hpinc1 and HPHeadIncome.AmtApprndOfSpouse goes to Hpinc.
        /// </summary>
        public DataTable GetDataSch5A2014(JObject jITR)
        {
            string[] Colums = new[] { "SpouseName", "SpousePan", "Hpinc1", "Hpinc", "HpTds1", "HpTds", "BpInc1", "BpInc", "BpTds1", "BpTds", "CgInc1", "CgInc", "CgTds1", "CgTds", "OsInc1", "OsInc", "OsTds1", "OsTds", "TotInc1", "TotalInc", "TotTds1", "TotTds","SpouseAadhaar" };
            DataTable dtbl = GetTableStructure("Sch5A", Colums);

            JToken jSch = get_jtoken("$..Schedule5A2014");
            if (jSch == null)
            {
                return dtbl;
            }
            // The row is added even when some head objects are missing; the four columns of a
            // missing head are left unset.
            dr = dtbl.NewRow();
            JObject jParts = jSch.ToObject<JObject>();
            dr["SpouseName"] = get_jprop_value<string>(jParts, "NameOfSpouse");
            dr["SpousePan"] = get_jprop_value<string>(jParts, "PANOfSpouse");
            dr["SpouseAadhaar"] = get_jprop_value<string>(jParts, "AadhaarOfSpouse");

            // Each head block is skipped when its object is absent, and jHeadIncome is reused for
            // the next head.
            JObject jHeadIncome = get_jprop_value<JObject>(jParts, "HPHeadIncome");
            if (jHeadIncome != null)
            {
                dr["Hpinc1"] = get_jprop_value<string>(jHeadIncome, "IncRecvdUndHead");
                dr["Hpinc"] = get_jprop_value<string>(jHeadIncome, "AmtApprndOfSpouse");
                dr["HpTds1"] = get_jprop_value<string>(jHeadIncome, "AmtTDSDeducted");
                dr["HpTds"] = get_jprop_value<string>(jHeadIncome, "TDSApprndOfSpouse");
            }

            jHeadIncome = get_jprop_value<JObject>(jParts, "BusHeadIncome");
            if (jHeadIncome != null)
            {
                dr["Bpinc1"] = get_jprop_value<string>(jHeadIncome, "IncRecvdUndHead");
                dr["Bpinc"] = get_jprop_value<string>(jHeadIncome, "AmtApprndOfSpouse");
                dr["BpTds1"] = get_jprop_value<string>(jHeadIncome, "AmtTDSDeducted");
                dr["BpTds"] = get_jprop_value<string>(jHeadIncome, "TDSApprndOfSpouse");
            }

            jHeadIncome = get_jprop_value<JObject>(jParts, "CapGainHeadIncome");
            if (jHeadIncome != null)
            {
                dr["CgInc1"] = get_jprop_value<string>(jHeadIncome, "IncRecvdUndHead");
                dr["Cginc"] = get_jprop_value<string>(jHeadIncome, "AmtApprndOfSpouse");
                dr["CgTds1"] = get_jprop_value<string>(jHeadIncome, "AmtTDSDeducted");
                dr["CgTds"] = get_jprop_value<string>(jHeadIncome, "TDSApprndOfSpouse");
            }

            jHeadIncome = get_jprop_value<JObject>(jParts, "OtherSourcesHeadIncome");
            if (jHeadIncome != null)
            {
                dr["OsInc1"] = get_jprop_value<string>(jHeadIncome, "IncRecvdUndHead");
                dr["Osinc"] = get_jprop_value<string>(jHeadIncome, "AmtApprndOfSpouse");
                dr["OsTds1"] = get_jprop_value<string>(jHeadIncome, "AmtTDSDeducted");
                dr["OsTds"] = get_jprop_value<string>(jHeadIncome, "TDSApprndOfSpouse");
            }

            jHeadIncome = get_jprop_value<JObject>(jParts, "TotalHeadIncome");
            if (jHeadIncome != null)
            {
                dr["TotInc1"] = get_jprop_value<string>(jHeadIncome, "IncRecvdUndHead");
                dr["TotalInc"] = get_jprop_value<string>(jHeadIncome, "AmtApprndOfSpouse");
                dr["TotTds1"] = get_jprop_value<string>(jHeadIncome, "AmtTDSDeducted");
                dr["TotTds"] = get_jprop_value<string>(jHeadIncome, "TDSApprndOfSpouse");
            }

            dtbl.Rows.Add(dr);
            dtbl.AcceptChanges();
            return dtbl;
        }


        /// <summary>
        /// Returns the single-row SchAL table from ScheduleAL and hands back two more tables
        /// through out parameters; SchALDetail gets one row per ImmovableDetails entry. Both out
        /// tables are created before the ScheduleAL lookup, so the caller always receives them,
        /// with zero rows, even when the schedule is absent.
        /// </summary>
        public DataTable GetSchAL17(JObject jITR,out DataTable SchALDetail,out DataTable SchALAopDetail)
        {
            string[] Colums = new[] { "ImmovableAssetLand", "ImmovableAssetBuilding", "DepositsInBank", "SharesAndSecurities", "InsurancePolicies", "LoansAndAdvancesGiven", "CashInHand", "JewelleryBullionEtc", "ArchCollDrawPaintSulpArt", "VehiclYachtsBoatsAircrafts", "TotalImmovablMovablAssets", "LiabilityInRelatAssets" };
            DataTable dtbl = GetTableStructure("SchAL", Colums);

            Colums = new[] { "Description", "ResidenceNo", "ResidenceName", "RoadOrStreet", "LocalityOrArea", "CityOrTownOrDistrict", "StateCode", "CountryCode", "PinCode", "Amount" };
            SchALDetail = GetTableStructure("SchALDetail", Colums);

            Colums = new[] { "NameOfFirm", "ResidenceNo", "ResidenceName", "RoadOrStreet", "LocalityOrArea", "CityOrTownOrDistrict", "StateCode", "CountryCode", "PinCode","PanOfFirm","AssesseInvestment" };
            SchALAopDetail = GetTableStructure("SchALAopDetail", Colums);

            JToken jSch = get_jtoken("$..ScheduleAL");
            if (jSch == null)
            {
                return dtbl;
            }
            JObject jParts = jSch.ToObject<JObject>();
            dr = dtbl.NewRow();
            
            // The liability total sits directly under ScheduleAL, while the movable-asset amounts
            // below come from its MovableAsset child. All of these values are read as long.
            dr["LiabilityInRelatAssets"] = get_jprop_value<long>(jParts, "LiabilityInRelatAssets");

            JObject jHeadIncome = get_jprop_value<JObject>(jParts, "MovableAsset");
            if (jHeadIncome != null)
            {
                dr["DepositsInBank"] = get_jprop_value<long>(jHeadIncome, "DepositsInBank");
                dr["SharesAndSecurities"] = get_jprop_value<long>(jHeadIncome, "SharesAndSecurities");
                dr["InsurancePolicies"] = get_jprop_value<long>(jHeadIncome, "InsurancePolicies");
                dr["LoansAndAdvancesGiven"] = get_jprop_value<long>(jHeadIncome, "LoansAndAdvancesGiven");
                dr["CashInHand"] = get_jprop_value<long>(jHeadIncome, "CashInHand");
                dr["JewelleryBullionEtc"] = get_jprop_value<long>(jHeadIncome, "JewelleryBullionEtc");
                dr["ArchCollDrawPaintSulpArt"] = get_jprop_value<long>(jHeadIncome, "ArchCollDrawPaintSulpArt");
                dr["VehiclYachtsBoatsAircrafts"] = get_jprop_value<long>(jHeadIncome, "VehiclYachtsBoatsAircrafts");
            }

            // The summary row is added and accepted before the detail loop, so its contents do not
            // depend on ImmovableDetails.
            dtbl.Rows.Add(dr);
            dtbl.AcceptChanges();

            JArray jArrayAgrInc = get_jprop_value<JArray>(jParts, "ImmovableDetails");
            // The Count check also skips an empty array, so SchALDetail.AcceptChanges runs only
            // after at least one row has been added.
            if (jArrayAgrInc != null && jArrayAgrInc.Count > 0)
            {
                foreach (JObject jAgrInc in jArrayAgrInc)
                {
                    dr = SchALDetail.NewRow();
                    dr["Description"] = get_jprop_value<string>(jAgrInc, "Description");
                    // The address parts come from the nested AddressAL object. When that object is
                    // missing, only Description and Amount are set.
                    JObject jAddRight = get_jprop_value<JObject>(jAgrInc, "AddressAL");
                    if (jAddRight != null)
                    {
                        dr["ResidenceNo"] = get_jprop_value<string>(jAddRight, "ResidenceNo");
                        dr["ResidenceName"] = get_jprop_value<string>(jAddRight, "ResidenceName");
                        dr["RoadOrStreet"] = get_jprop_value<string>(jAddRight, "RoadOrStreet");
                        dr["LocalityOrArea"] = get_jprop_value<string>(jAddRight, "LocalityOrArea");
                        dr["CityOrTownOrDistrict"] = get_jprop_value<string>(jAddRight, "CityOrTownOrDistrict");
                        dr["StateCode"] = get_jprop_value<string>(jAddRight, "StateCode");
                        dr["CountryCode"] = get_jprop_value<string>(jAddRight, "CountryCode");
                        dr["PinCode"] = get_jprop_value<string>(jAddRight, "PinCode");

                    }
                    dr["Amount"] = get_jprop_value<long>(jAgrInc, "Amount");

                    SchALDetail.Rows.Add(dr);
                }
                SchALDetail.AcceptChanges();
            }


            return dtbl;
        }

        /// <summary>
        /// Builds the ScheduleIf table with one row per ScheduleIF.PartnerFirmDetails element,
        /// copying every value as a string. IsLiableToAudit goes to IsAudit, ProfitSharePercent to
        /// ShareRatio, ProfitShareAmt to Profit and FirmCapBalOn31Mar to CapitalBalance. When the
        /// path is absent, the table comes back with no rows.
        /// </summary>
        public DataTable GetSchIf(JObject jITR)
        {
            string[] Columns = new[] { "FirmName", "FirmPAN", "ShareRatio", "Profit", "CapitalBalance", "IsAudit" };
            DataTable dtblIf = GetTableStructure("ScheduleIf", Columns);

            JToken jIf = get_jtoken("$..ScheduleIF.PartnerFirmDetails");
            if (jIf != null)
            {
                // The value found at the path must be a JSON array for ToObject<JArray> to
                // succeed.
                JArray jPartnerIf = jIf.ToObject<JArray>();
                {
                    foreach (JObject jPIf in jPartnerIf)
                    {
                        dr = dtblIf.NewRow();
                        dr["FirmName"] = get_jprop_value<string>(jPIf, "FirmName");
                        dr["FirmPAN"] = get_jprop_value<string>(jPIf, "FirmPAN");
                        dr["IsAudit"] = get_jprop_value<string>(jPIf, "IsLiableToAudit");
                        dr["ShareRatio"] = get_jprop_value<string>(jPIf, "ProfitSharePercent");
                        dr["Profit"] = get_jprop_value<string>(jPIf, "ProfitShareAmt");
                        dr["CapitalBalance"] = get_jprop_value<string>(jPIf, "FirmCapBalOn31Mar");
                        dtblIf.Rows.Add(dr);
                    }
                    dtblIf.AcceptChanges();
                }
            }
            return dtblIf;
        }

        public DataTable GetSchBPA(JObject jITR)
        {
            string[] Columns = new[] { "FirmPAN", "Remuneration", "Interest", "TotalIncome", "Expenses", "NetIncome" };
            DataTable dtblBpa = GetTableStructure("ScheduleBpa", Columns);

            return dtblBpa;
        }

        /// <summary>
        /// CARRY FWD LOSS
        /// </summary>
        /// <param name="jITR"></param>
        /// <returns></returns>
        public DataTable GetDataCfl19(JObject jITR)
        {
            // Each per-year column is a prefix plus a suffix. The prefixes DT, HPLS, BP, BS, SF,
            // ST, LT and RACE match the col array, and suffix 8 is the oldest year. Each total
            // column is a prefix followed by LS and then TOT, A, CU or CF, as in HPLSTOT.
            string[] Columns = new[] { "DT8", "HPLS8", "BP8", "BS8", "SF8", "ST8", "LT8", "RACE8", "DT7", "HPLS7", "BP7", "BS7", "SF7", "ST7", "LT7", "RACE7", "DT6", "HPLS6", "BP6", "BS6", "SF6", "ST6", "LT6", "RACE6", "DT5", "HPLS5", "BP5", "BS5", "SF5", "ST5", "LT5", "RACE5", "DT4", "HPLS4", "BP4", "BS4", "SF4", "ST4", "LT4", "RACE4", "DT3", "HPLS3", "BP3", "BS3", "SF3", "ST3", "LT3", "RACE3", "DT2", "HPLS2", "BP2", "BS2", "SF2", "ST2", "LT2", "RACE2", "DT1", "HPLS1", "BP1", "BS1", "SF1", "ST1", "LT1", "RACE1", "HPLSTOT", "HPLSA", "HPLSCU", "HPLSCF", "BPLSTOT", "BPLSA", "BPLSCU", "BPLSCF", "BSLSTOT", "BSLSA", "BSLSCU", "BSLSCF", "SFLSTOT", "SFLSA", "SFLSCU", "SFLSCF", "STLSTOT", "STLSA", "STLSCU", "STLSCF", "LTLSTOT", "LTLSA", "LTLSCU", "LTLSCF", "RACELSTOT", "RACELSA", "RACELSCU", "RACELSCF" };
            DataTable dt = GetTableStructure("CFL", Columns);

            JToken jB3 = get_jtoken("$..ScheduleCFL");
            if (jB3 != null)
            {
                dr = dt.NewRow();
                int FormNum = FormNo;
                // CarryFwd lists the eight year keys oldest first, and that order decides which
                // suffix each year gets. Every version of the list must therefore keep exactly
                // eight entries, matching suffixes 8 to 1.
                string[] CarryFwd = new[] { "LossCFFromPrev7thYearFromAY", "LossCFFromPrev6thYearFromAY","LossCFFromPrev5thYearFromAY","LossCFFromPrev4thYearFromAY","LossCFFromPrev3rdYearFromAY","LossCFFromPrev2ndYearFromAY","LossCFFromPrevYrToAY","LossCFCurrentAssmntYear" };
                // For 2021 to 2023 the window moves forward one year at a time: the oldest key
                // drops off and a LossCFCurrentAssmntYear key for the new year is appended. For
                // 2022, for example, LossCFFromPrev5thYearFromAY takes suffix 8 and
                // LossCFCurrentAssmntYear2022 takes suffix 1.
                if (Assyear == 2021)
                {
                    CarryFwd = new[] { "LossCFFromPrev6thYearFromAY", "LossCFFromPrev5thYearFromAY", "LossCFFromPrev4thYearFromAY", "LossCFFromPrev3rdYearFromAY", "LossCFFromPrev2ndYearFromAY", "LossCFFromPrevYrToAY", "LossCFCurrentAssmntYear", "LossCFCurrentAssmntYear2021" };
                }
                else if (Assyear == 2022)
                {
                    CarryFwd = new[] { "LossCFFromPrev5thYearFromAY", "LossCFFromPrev4thYearFromAY", "LossCFFromPrev3rdYearFromAY", "LossCFFromPrev2ndYearFromAY", "LossCFFromPrevYrToAY", "LossCFCurrentAssmntYear", "LossCFCurrentAssmntYear2021", "LossCFCurrentAssmntYear2022" };
                }
                else if (Assyear == 2023)
                {
                    CarryFwd = new[] { "LossCFFromPrev4thYearFromAY", "LossCFFromPrev3rdYearFromAY", "LossCFFromPrev2ndYearFromAY", "LossCFFromPrevYrToAY", "LossCFCurrentAssmntYear", "LossCFCurrentAssmntYear2021", "LossCFCurrentAssmntYear2022", "LossCFCurrentAssmntYear2023" };
                }

                // Detail is matched with col by position: the Q-th key fills the column with the
                // Q-th prefix, so both arrays must keep the same length and order. For FormNo 6
                // only the business-loss key changes, to BroughtFrwrdBusLoss.
                string[] Detail = new[] { "DateOfFiling", "TotalHPPTILossCF", "BrtFwdBusLoss", "xxx", "LossFrmSpecifiedBusCF", "TotalSTCGPTILossCF", "TotalLTCGPTILossCF", "xxx" };
                if (FormNum == 6)
                {
                    Detail = new[] { "DateOfFiling", "TotalHPPTILossCF", "BroughtFrwrdBusLoss", "xxx", "LossFrmSpecifiedBusCF", "TotalSTCGPTILossCF", "TotalLTCGPTILossCF", "xxx" };
                }
                string[] col = new[] { "DT", "HPLS", "BP", "BS", "SF", "ST", "LT", "RACE" };
                // ColNo counts down from 8 as the loop moves through the CarryFwd entries.
                int ColNo = 8;
                foreach (string C in CarryFwd)
                {
                    jB3 = get_jtoken("$..ScheduleCFL." + C + ".CarryFwdLossDetail");
                    // A missing year still decrements ColNo, so the remaining years keep their
                    // fixed suffixes. For example, if the first key is absent, the second year
                    // still writes to DT7, HPLS7 and so on.
                    if (jB3 == null) { ColNo--; continue; }
                    JObject jParts = jB3.ToObject<JObject>();
                    int Q = 0;
                    foreach (string P in Detail)
                    {
                        string Value = get_jprop_value<string>(jParts, P);
                        // Only non-empty values are written, so an absent key leaves its column
                        // unset instead of storing an empty string.
                        if (!string.IsNullOrEmpty(Value))
                        {
                            // For example, with ColNo 8 and Q 1 the column is HPLS8, filled from
                            // the TotalHPPTILossCF of the oldest year.
                            string Col = string.Format("{0}{1}", col[Q], ColNo);
                            dr[Col] = Value;
                        }
                        Q++;
                    }
                    ColNo--;
                }
                // The four summary blocks below fill the TOT, A, CU and CF columns in turn, each
                // from its own CarryFwdLossDetail. Unlike the per-year string values, they read
                // values as decimal, and they use BusLossOthThanSpecLossCF for business loss and
                // OthSrcLossRaceHorseCF for the RACE column. An absent block leaves its seven
                // columns unset.
                jB3 = get_jtoken("$..ScheduleCFL.TotalOfBFLossesEarlierYrs.CarryFwdLossDetail");
                if (jB3 != null)
                {

                    JObject jParts = jB3.ToObject<JObject>();

                    dr["HPLSTOT"] = get_jprop_value<decimal>(jParts, "TotalHPPTILossCF");
                    dr["BPLSTOT"] = get_jprop_value<decimal>(jParts, "BusLossOthThanSpecLossCF");
                    dr["BSLSTOT"] = get_jprop_value<decimal>(jParts, "LossFrmSpecBusCF");
                    dr["SFLSTOT"] = get_jprop_value<decimal>(jParts, "LossFrmSpecifiedBusCF");
                    dr["STLSTOT"] = get_jprop_value<decimal>(jParts, "TotalSTCGPTILossCF");
                    dr["LTLSTOT"] = get_jprop_value<decimal>(jParts, "TotalLTCGPTILossCF");
                    dr["RACELSTOT"] = get_jprop_value<decimal>(jParts, "OthSrcLossRaceHorseCF");

                }
                jB3 = get_jtoken("$..ScheduleCFL.AdjTotBFLossInBFLA.CarryFwdLossDetail");
                if (jB3 != null)
                {

                    JObject jParts = jB3.ToObject<JObject>();
                    dr["HPLSA"] = get_jprop_value<decimal>(jParts, "TotalHPPTILossCF");
                    dr["BPLSA"] = get_jprop_value<decimal>(jParts, "BusLossOthThanSpecLossCF");
                    dr["BSLSA"] = get_jprop_value<decimal>(jParts, "LossFrmSpecBusCF");
                    dr["SFLSA"] = get_jprop_value<decimal>(jParts, "LossFrmSpecifiedBusCF");
                    dr["STLSA"] = get_jprop_value<decimal>(jParts, "TotalSTCGPTILossCF");
                    dr["LTLSA"] = get_jprop_value<decimal>(jParts, "TotalLTCGPTILossCF");
                    dr["RACELSA"] = get_jprop_value<decimal>(jParts, "OthSrcLossRaceHorseCF");

                }
                jB3 = get_jtoken("$..ScheduleCFL.CurrentAYloss.CarryFwdLossDetail");
                if (jB3 != null)
                {

                    JObject jParts = jB3.ToObject<JObject>();
                    dr["HPLSCU"] = get_jprop_value<decimal>(jParts, "TotalHPPTILossCF");
                    dr["BPLSCU"] = get_jprop_value<decimal>(jParts, "BusLossOthThanSpecLossCF");
                    dr["BSLSCU"] = get_jprop_value<decimal>(jParts, "LossFrmSpecBusCF");
                    dr["SFLSCU"] = get_jprop_value<decimal>(jParts, "LossFrmSpecifiedBusCF");
                    dr["STLSCU"] = get_jprop_value<decimal>(jParts, "TotalSTCGPTILossCF");
                    dr["LTLSCU"] = get_jprop_value<decimal>(jParts, "TotalLTCGPTILossCF");
                    dr["RACELSCU"] = get_jprop_value<decimal>(jParts, "OthSrcLossRaceHorseCF");

                }
                jB3 = get_jtoken("$..ScheduleCFL.TotalLossCFSummary.CarryFwdLossDetail");
                if (jB3 != null)
                {

                    JObject jParts = jB3.ToObject<JObject>();
                    dr["HPLSCF"] = get_jprop_value<decimal>(jParts, "TotalHPPTILossCF");
                    dr["BPLSCF"] = get_jprop_value<decimal>(jParts, "BusLossOthThanSpecLossCF");
                    dr["BSLSCF"] = get_jprop_value<decimal>(jParts, "LossFrmSpecBusCF");
                    dr["SFLSCF"] = get_jprop_value<decimal>(jParts, "LossFrmSpecifiedBusCF");
                    dr["STLSCF"] = get_jprop_value<decimal>(jParts, "TotalSTCGPTILossCF");
                    dr["LTLSCF"] = get_jprop_value<decimal>(jParts, "TotalLTCGPTILossCF");
                    dr["RACELSCF"] = get_jprop_value<decimal>(jParts, "OthSrcLossRaceHorseCF");

                }
                // The single row is added only after every group has been read, so all the columns
                // filled above land in the same row.
                dt.Rows.Add(dr);
                dt.AcceptChanges();
            }
            return dt;
        }



        /// <summary>
        /// Builds a single-row AuditInfo table from PartA_GEN2, or from PartA_GEN2For6 when the
        /// first is missing; with neither, the table comes back with no rows. The flags are taken
        /// from one of three places, depending on which keys the part holds, and the auditor
        /// details are read afterwards from whichever object jParts then refers to.
        /// </summary>
        public DataTable GetAuditInfo(JObject jITR)
        {
            string[] Columns = new[] { "LiableSec44AA", "LiableSec44AB", "AuditorName", "AuditorMemNo", "AuditFirmName", "AuditFirmPAN", "AuditDate", "AuditReportFurnishDate", "92EFlag", "PrevYrMemPartChange", "AuditedByAccountantFlg", "Flag44AE", "AuditFirmRegNo", "AuditFAadhaar", "chaAudi1", "chaAudi2", "chaAudi3" };

            DataTable dtblAdt = GetTableStructure("AuditInfo", Columns);
            bool IsPartA2 = false;
            JToken jPrA = get_jtoken("$..PartA_GEN2");
            // IsPartA2 is true only when the fallback to PartA_GEN2For6 was taken.
            if (jPrA == null) { jPrA = get_jtoken("$..PartA_GEN2For6"); IsPartA2 = true; }
            if (jPrA == null)
            {
                return dtblAdt;
            }

            JObject jParts = jPrA.ToObject<JObject>();
            dr = dtblAdt.NewRow();

            // This branch reads the flags from the top level when the part carries LiableSec44AA
            // or AuditAccountantFlg. For PartA_GEN2 only, it also applies when LiableSec44AAflg is
            // present and there is no AuditInfo child. It is the only branch that fills
            // PrevYrMemPartChange.
            if (has_property(jParts, "LiableSec44AA") || has_property(jParts, "AuditAccountantFlg") || (!IsPartA2 && has_property(jParts, "LiableSec44AAflg") && !has_property(jParts, "AuditInfo")))
            {
                dr["LiableSec44AA"] = get_jprop_value<string>(jParts, "LiableSec44AAflg");
                dr["LiableSec44AB"] = get_jprop_value<string>(jParts, "LiableSec44ABflg");
                dr["92EFlag"] = get_jprop_value<string>(jParts, "LiableSec92Eflg");
                dr["PrevYrMemPartChange"] = get_jprop_value<string>(jParts, "PrevYrMemPartChange");
                dr["AuditedByAccountantFlg"] = get_jprop_value<string>(jParts, "AuditAccountantFlg");
            }
            else
            {
                // The PartA_GEN2For6 layout uses RepSec92EFlag and AuditedByAccountantFlg for the
                // 92E and accountant flags.
                if (IsPartA2)
                {
                    dr["LiableSec44AA"] = get_jprop_value<string>(jParts, "LiableSec44AAflg");
                    dr["LiableSec44AB"] = get_jprop_value<string>(jParts, "LiableSec44ABflg");
                    dr["92EFlag"] = get_jprop_value<string>(jParts, "RepSec92EFlag");
                    dr["AuditedByAccountantFlg"] = get_jprop_value<string>(jParts, "AuditedByAccountantFlg");
                }
                else
                {
                    // Otherwise the flags live in the nested AuditInfo object, and jParts is
                    // switched to it, so the auditor fields read after this block also come from
                    // AuditInfo. If AuditInfo is missing, jParts stays on PartA_GEN2 and the flags
                    // stay unset.
                    jPrA = get_jtoken("$..PartA_GEN2.AuditInfo");
                    if (jPrA != null)
                    {
                        jParts = jPrA.ToObject<JObject>();

                        dr["LiableSec44AA"] = get_jprop_value<string>(jParts, "LiableSec44AAflg");
                        dr["LiableSec44AB"] = get_jprop_value<string>(jParts, "LiableSec44ABflg");
                        dr["92EFlag"] = get_jprop_value<string>(jParts, "LiableSec92Eflg");
                        dr["AuditedByAccountantFlg"] = get_jprop_value<string>(jParts, "AuditAccountantFlg");
                    }

                }
            }
            // These fields are read from jParts as the branches above left it: either the part
            // itself or its AuditInfo child.
            dr["AuditReportFurnishDate"] = get_jprop_value<string>(jParts, "AuditReportFurnishDate");
            dr["AuditorName"] = get_jprop_value<string>(jParts, "AuditorName");
            dr["AuditorMemNo"] = get_jprop_value<string>(jParts, "AuditorMemNo");
            dr["AuditFirmName"] = get_jprop_value<string>(jParts, "AudFrmName");
            dr["AuditFirmPAN"] = get_jprop_value<string>(jParts, "AudFrmPAN");
            dr["AuditDate"] = get_jprop_value<string>(jParts, "AuditDate");
            dr["Flag44AE"] = get_jprop_value<string>(jParts, "IncDclrdUs");

            dr["chaAudi1"] = get_jprop_value<string>(jParts, "TotalSalesExcOneCr");
            dr["chaAudi2"] = get_jprop_value<string>(jParts, "AgrOFAllAmtsRcvd");
            dr["chaAudi3"] = get_jprop_value<string>(jParts, "AgrOFAllPayMade");
            dr["AuditFAadhaar"] = get_jprop_value<string>(jParts, "AudFrmAadhaar");
            dr["AuditFirmRegNo"] = get_jprop_value<string>(jParts, "AudFrmRegNo");
            // For FormNo 5, the flags, Flag44AE and the three chaAudi values are read again from
            // the top level of PartA_GEN2, overwriting anything set above; the auditor names and
            // dates keep their earlier values. This step relies on PartA_GEN2 being present,
            // because ToObject is called on the lookup result.
            if (FormNo == 5)
            {
                jPrA = get_jtoken("$..PartA_GEN2");
                jParts = jPrA.ToObject<JObject>();

                dr["LiableSec44AA"] = get_jprop_value<string>(jParts, "LiableSec44AAflg");
                dr["LiableSec44AB"] = get_jprop_value<string>(jParts, "LiableSec44ABflg");
                dr["92EFlag"] = get_jprop_value<string>(jParts, "LiableSec92Eflg");
                dr["AuditedByAccountantFlg"] = get_jprop_value<string>(jParts, "AuditedByAccountantFlg");
                dr["Flag44AE"] = get_jprop_value<string>(jParts, "IncDclrdUs");
                dr["chaAudi1"] = get_jprop_value<string>(jParts, "TotalSalesExcOneCr");
                dr["chaAudi2"] = get_jprop_value<string>(jParts, "AgrOFAllAmtsRcvd");
                dr["chaAudi3"] = get_jprop_value<string>(jParts, "AgrOFAllPayMade");
            }
            dtblAdt.Rows.Add(dr);
            dtblAdt.AcceptChanges();
            return dtblAdt;
        }
    }
}
