/*
 * Copies rows from a loaded DataSet into flat DataTables with fixed column lists, covering foreign
 * property, other assets, accounts, trusts, the spouse income split, partner firms, assets and
 * liabilities, goods carriages and nature of business. Each method first builds an empty target
 * through GetTableStructure, then checks that the source table exists and has rows, then copies
 * cells by column name through GetColValue. Repeating sections give one target row per source row,
 * while GetDataSch5A2014, GetSchAL and GetSchAL17 build a single summary row from row 0 of several
 * source tables. GetSchAL17 also returns two detail tables through out parameters, matching
 * address rows to parent rows by an _Id value. Most methods assign the class-level dr rather than
 * a local, so two of them running at once on one instance would write through the same reference.
 */
using System;
using System.Linq;
using System.Data;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Maps each DetailsImmovableProperty row to a ForeignImmProperty row, renaming CountryName
        /// to Country, CountryCode to Code, AddressOfProperty to Address and TotalInvestment to
        /// TotalInvest. If the source table is absent or has no rows, the returned table keeps its
        /// columns and has zero rows. A null Ds throws NullReferenceException at the first Tables
        /// access.
        /// </summary>
        public DataTable GetDataForeignImmProperty(DataSet Ds)
        {
            DataTable dtTbl;
            string[] str = { "Country", "Code", "Address", "TotalInvest" };
            dtTbl = GetTableStructure("ForeignImmProperty", str);
            if (Ds.Tables.Contains("DetailsImmovableProperty"))
            {
                if (Ds.Tables["DetailsImmovableProperty"].Rows.Count > 0)
                {
                    // Source row i maps to target row i, so the output keeps the source order and
                    // row count. For example, three source rows give three target rows.
                    for (int i = 0; i < Ds.Tables["DetailsImmovableProperty"].Rows.Count; i++)
                    {
                        // dr is not declared in this method, so each new row is stored in the
                        // shared class member before it is filled.
                        dr = dtTbl.NewRow();
                        dr["Country"] = GetColValue(Ds.Tables["DetailsImmovableProperty"], i, "CountryName");
                        dr["Code"] = GetColValue(Ds.Tables["DetailsImmovableProperty"], i, "CountryCode");
                        dr["Address"] = GetColValue(Ds.Tables["DetailsImmovableProperty"], i, "AddressOfProperty");
                        dr["TotalInvest"] = GetColValue(Ds.Tables["DetailsImmovableProperty"], i, "TotalInvestment");
                        dtTbl.Rows.Add(dr);
                        // AcceptChanges after each Add marks every row so far as Unchanged, so
                        // callers receive a table with no pending changes. Calling it once after
                        // the loop would leave the same final state.
                        dtTbl.AcceptChanges();
                    }
                }
            }
            // The table is returned even when nothing was copied, so callers get the column layout
            // in every case.
            return dtTbl;
        }


        /// <summary>
        /// Maps each DetailsOthAssets row into ForeignOthAssets, using the same loop as
        /// GetDataForeignImmProperty. The only difference is that NatureOfAsset is copied into
        /// Nature in place of an address.
        /// </summary>
        public DataTable GetDataForeignOthAssets(DataSet Ds)
        {
            DataTable dtTbl;
            string[] str = { "Country", "Code", "Nature", "TotalInvest" };
            dtTbl = GetTableStructure("ForeignOthAssets", str);
            if (Ds.Tables.Contains("DetailsOthAssets"))
            {
                if (Ds.Tables["DetailsOthAssets"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["DetailsOthAssets"].Rows.Count; i++)
                    {
                        dr = dtTbl.NewRow();
                        dr["Country"] = GetColValue(Ds.Tables["DetailsOthAssets"], i, "CountryName");
                        dr["Code"] = GetColValue(Ds.Tables["DetailsOthAssets"], i, "CountryCode");
                        dr["Nature"] = GetColValue(Ds.Tables["DetailsOthAssets"], i, "NatureOfAsset");
                        dr["TotalInvest"] = GetColValue(Ds.Tables["DetailsOthAssets"], i, "TotalInvestment");
                        dtTbl.Rows.Add(dr);
                        dtTbl.AcceptChanges();
                    }
                }
            }
            return dtTbl;
        }

        /// <summary>
        /// Maps each DetailsOfAccntsHvngSigningAuth row into ForeignInstitution, copying the
        /// institution name and address, the name on the account, the account number and
        /// PeakBalanceOrInvestment into PeakBalance.
        /// </summary>
        public DataTable GetDataForeignInstitution(DataSet Ds)
        {
            DataTable dtTbl;
            string[] str = { "Name", "Address", "NameInAccount", "AccountNo", "PeakBalance" };
            dtTbl = GetTableStructure("ForeignInstitution", str);
            if (Ds.Tables.Contains("DetailsOfAccntsHvngSigningAuth"))
            {
                if (Ds.Tables["DetailsOfAccntsHvngSigningAuth"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["DetailsOfAccntsHvngSigningAuth"].Rows.Count; i++)
                    {
                        dr = dtTbl.NewRow();
                        dr["Name"] = GetColValue(Ds.Tables["DetailsOfAccntsHvngSigningAuth"], i, "NameOfInstitution");
                        dr["Address"] = GetColValue(Ds.Tables["DetailsOfAccntsHvngSigningAuth"], i, "AddressOfInstitution");
                        dr["NameInAccount"] = GetColValue(Ds.Tables["DetailsOfAccntsHvngSigningAuth"], i, "NameMentionedInAccnt");
                        dr["AccountNo"] = GetColValue(Ds.Tables["DetailsOfAccntsHvngSigningAuth"], i, "InstitutionAccountNumber");
                        dr["PeakBalance"] = GetColValue(Ds.Tables["DetailsOfAccntsHvngSigningAuth"], i, "PeakBalanceOrInvestment");
                        dtTbl.Rows.Add(dr);
                        dtTbl.AcceptChanges();
                    }
                }
            }
            return dtTbl;
        }
        /// <summary>
        /// Maps each DetailsOfTrustOutIndiaTrustee row into ForeignTrust, copying ten fields per
        /// row.
        /// </summary>
        public DataTable GetDataForeignTrust(DataSet Ds)
        {
            DataTable dtTbl;
            string[] str = { "Name", "Code", "NameOfTrust","AddressOfTrust","NameOfOtherTrustees","AddressOfOtherTrustees",
                             "NameOfSettlor","AddressOfSettlor","NameOfBeneficiaries","AddressOfBeneficiaries"  };
            dtTbl = GetTableStructure("ForeignTrust", str);
            if (Ds.Tables.Contains("DetailsOfTrustOutIndiaTrustee"))
            {
                if (Ds.Tables["DetailsOfTrustOutIndiaTrustee"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["DetailsOfTrustOutIndiaTrustee"].Rows.Count; i++)
                    {
                        dr = dtTbl.NewRow();
                        // The target column Name receives the source CountryName, not a person or
                        // trust name. The trust's own name goes into NameOfTrust below.
                        dr["Name"] = GetColValue(Ds.Tables["DetailsOfTrustOutIndiaTrustee"], i, "CountryName");
                        dr["Code"] = GetColValue(Ds.Tables["DetailsOfTrustOutIndiaTrustee"], i, "CountryCode");
                        dr["NameOfTrust"] = GetColValue(Ds.Tables["DetailsOfTrustOutIndiaTrustee"], i, "NameOfTrust");
                        dr["AddressOfTrust"] = GetColValue(Ds.Tables["DetailsOfTrustOutIndiaTrustee"], i, "AddressOfTrust");
                        dr["NameOfOtherTrustees"] = GetColValue(Ds.Tables["DetailsOfTrustOutIndiaTrustee"], i, "NameOfOtherTrustees");
                        dr["AddressOfOtherTrustees"] = GetColValue(Ds.Tables["DetailsOfTrustOutIndiaTrustee"], i, "AddressOfOtherTrustees");
                        dr["NameOfSettlor"] = GetColValue(Ds.Tables["DetailsOfTrustOutIndiaTrustee"], i, "NameOfSettlor");
                        dr["AddressOfSettlor"] = GetColValue(Ds.Tables["DetailsOfTrustOutIndiaTrustee"], i, "AddressOfSettlor");
                        dr["NameOfBeneficiaries"] = GetColValue(Ds.Tables["DetailsOfTrustOutIndiaTrustee"], i, "NameOfBeneficiaries");
                        dr["AddressOfBeneficiaries"] = GetColValue(Ds.Tables["DetailsOfTrustOutIndiaTrustee"], i, "AddressOfBeneficiaries");
                        dtTbl.Rows.Add(dr);
                        dtTbl.AcceptChanges();
                    }
                }
            }
            return dtTbl;
        }
        /// <summary>
        /// Copies each Schedule5A row into Sch5A using identical column names on both sides, one
        /// target row per source row.
        /// </summary>
        public DataTable GetDataSch5A(DataSet Ds)
        {
            DataTable dtTbl;
            string[] str = { "NameOfSpouse", "PANOfSpouse", "HPHeadIncome", "BusHeadIncome", "CapGainHeadIncome", 
                             "OtherSourcesHeadIncome", "TotalHeadIncome" };
            dtTbl = GetTableStructure("Sch5A", str);
            if (Ds.Tables.Contains("Schedule5A"))
            {
                if (Ds.Tables["Schedule5A"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["Schedule5A"].Rows.Count; i++)
                    {
                        dr = dtTbl.NewRow();
                        dr["NameOfSpouse"] = GetColValue(Ds.Tables["Schedule5A"], i, "NameOfSpouse");
                        dr["PANOfSpouse"] = GetColValue(Ds.Tables["Schedule5A"], i, "PANOfSpouse");
                        dr["HPHeadIncome"] = GetColValue(Ds.Tables["Schedule5A"], i, "HPHeadIncome");
                        dr["BusHeadIncome"] = GetColValue(Ds.Tables["Schedule5A"], i, "BusHeadIncome");
                        dr["CapGainHeadIncome"] = GetColValue(Ds.Tables["Schedule5A"], i, "CapGainHeadIncome");
                        dr["OtherSourcesHeadIncome"] = GetColValue(Ds.Tables["Schedule5A"], i, "OtherSourcesHeadIncome");
                        dr["TotalHeadIncome"] = GetColValue(Ds.Tables["Schedule5A"], i, "TotalHeadIncome");
                        dtTbl.Rows.Add(dr);
                        dtTbl.AcceptChanges();
                    }
                }
            }
            return dtTbl;
        }
        /// <summary>
        /// Builds one Sch5A row from several separate source tables, in a newer layout with 23
        /// columns. The spouse identity comes from row 0 of Schedule5A2014, and each income head
        /// comes from row 0 of its own table. For each head, IncRecvdUndHead and AmtTDSDeducted go
        /// into the columns ending in 1, and AmtApprndOfSpouse and TDSApprndOfSpouse go into the
        /// columns without it.
        /// </summary>
        public DataTable GetDataSch5A2014(DataSet Ds)
        {
            DataTable dtTbl;
            string[] str = { "SpouseName", "SpousePan", "Hpinc1","Hpinc", "HpTds1","HpTds","BpInc1", "BpInc", "BpTds1","BpTds",
                               "CgInc1", "CgInc", "CgTds1","CgTds","OsInc1","OsInc", "OsTds1","OsTds","TotInc1","TotalInc",
                             "TotTds1", "TotTds", "SpouseAadhaar" };
            // This uses the same structure name as GetDataSch5A, but with a different column set.
            dtTbl = GetTableStructure("Sch5A", str);
            if (Ds.Tables.Contains("Schedule5A2014"))
            {
                // Only row 0 of Schedule5A2014 is read, so any further rows are ignored and at
                // most one row is produced.
                if (Ds.Tables["Schedule5A2014"].Rows.Count > 0)
                {
                    dr = dtTbl.NewRow();
                        dr["SpouseName"] = GetColValue(Ds.Tables["Schedule5A2014"], 0, "NameOfSpouse");
                        dr["SpousePan"] = GetColValue(Ds.Tables["Schedule5A2014"], 0, "PANOfSpouse");
                        dr["SpouseAadhaar"] = GetColValue(Ds.Tables["Schedule5A2014"], 0, "AadhaarOfSpouse");

                    // Each head table is optional and checked on its own. When a head table is
                    // absent or empty, its four columns stay at the new row's default value.
                    if (Ds.Tables.Contains("HPHeadIncome"))
                    {
                        if (Ds.Tables["HPHeadIncome"].Rows.Count > 0)
                        {
                            // Example: if HPHeadIncome row 0 has IncRecvdUndHead 1000 and
                            // AmtApprndOfSpouse 400, then Hpinc1 becomes 1000 and Hpinc becomes
                            // 400. The TDS pair is set the same way from AmtTDSDeducted and
                            // TDSApprndOfSpouse.
                            dr["Hpinc1"] = GetColValue(Ds.Tables["HPHeadIncome"], 0, "IncRecvdUndHead");
                            dr["Hpinc"] = GetColValue(Ds.Tables["HPHeadIncome"], 0, "AmtApprndOfSpouse");
                            dr["HpTds1"] = GetColValue(Ds.Tables["HPHeadIncome"], 0, "AmtTDSDeducted");
                            dr["HpTds"] = GetColValue(Ds.Tables["HPHeadIncome"], 0, "TDSApprndOfSpouse");
                        }
                    }
                    if (Ds.Tables.Contains("BusHeadIncome"))
                    {
                        if (Ds.Tables["BusHeadIncome"].Rows.Count > 0)
                        {
                            dr["Bpinc1"] = GetColValue(Ds.Tables["BusHeadIncome"], 0, "IncRecvdUndHead");
                            dr["Bpinc"] = GetColValue(Ds.Tables["BusHeadIncome"], 0, "AmtApprndOfSpouse");
                            dr["BpTds1"] = GetColValue(Ds.Tables["BusHeadIncome"], 0, "AmtTDSDeducted");
                            dr["BpTds"] = GetColValue(Ds.Tables["BusHeadIncome"], 0, "TDSApprndOfSpouse");
                        }
                    }
                    if (Ds.Tables.Contains("CapGainHeadIncome"))
                    {
                        if (Ds.Tables["CapGainHeadIncome"].Rows.Count > 0)
                        {
                            dr["CgInc1"] = GetColValue(Ds.Tables["CapGainHeadIncome"], 0, "IncRecvdUndHead");
                            dr["Cginc"] = GetColValue(Ds.Tables["CapGainHeadIncome"], 0, "AmtApprndOfSpouse");
                            dr["CgTds1"] = GetColValue(Ds.Tables["CapGainHeadIncome"], 0, "AmtTDSDeducted");
                            dr["CgTds"] = GetColValue(Ds.Tables["CapGainHeadIncome"], 0, "TDSApprndOfSpouse");
                        }
                    }

                    if (Ds.Tables.Contains("OtherSourcesHeadIncome"))
                    {
                        if (Ds.Tables["OtherSourcesHeadIncome"].Rows.Count > 0)
                        {
                            dr["OsInc1"] = GetColValue(Ds.Tables["OtherSourcesHeadIncome"], 0, "IncRecvdUndHead");
                            dr["Osinc"] = GetColValue(Ds.Tables["OtherSourcesHeadIncome"], 0, "AmtApprndOfSpouse");
                            dr["OsTds1"] = GetColValue(Ds.Tables["OtherSourcesHeadIncome"], 0, "AmtTDSDeducted");
                            dr["OsTds"] = GetColValue(Ds.Tables["OtherSourcesHeadIncome"], 0, "TDSApprndOfSpouse");
                        }
                    }

                    if (Ds.Tables.Contains("TotalHeadIncome"))
                    {
                        if (Ds.Tables["TotalHeadIncome"].Rows.Count > 0)
                        {
                            dr["TotInc1"] = GetColValue(Ds.Tables["TotalHeadIncome"], 0, "IncRecvdUndHead");
                            dr["TotalInc"] = GetColValue(Ds.Tables["TotalHeadIncome"], 0, "AmtApprndOfSpouse");
                            dr["TotTds1"] = GetColValue(Ds.Tables["TotalHeadIncome"], 0, "AmtTDSDeducted");
                            dr["TotTds"] = GetColValue(Ds.Tables["TotalHeadIncome"], 0, "TDSApprndOfSpouse");
                        }
                    }
                    // The summary row is added only inside the Schedule5A2014 check. Head tables
                    // with data therefore produce nothing unless Schedule5A2014 has at least one
                    // row.
                    dtTbl.Rows.Add(dr);
                    dtTbl.AcceptChanges();
                }
            }
            return dtTbl;
        }

        /// <summary>
        /// Maps each PartnerFirmDetails row into ScheduleIf, one row per firm. ProfitSharePercent
        /// becomes ShareRatio, ProfitShareAmt becomes Profit, FirmCapBalOn31Mar becomes
        /// CapitalBalance and IsLiableToAudit becomes IsAudit.
        /// </summary>
        public DataTable GetSchIf(DataSet Ds)
        {
            DataTable dtTbl;
            string[] str = { "FirmName", "FirmPAN", "ShareRatio", "Profit", "CapitalBalance","IsAudit" };
            dtTbl = GetTableStructure("ScheduleIf", str);
            if (Ds.Tables.Contains("PartnerFirmDetails"))
            {
                if (Ds.Tables["PartnerFirmDetails"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["PartnerFirmDetails"].Rows.Count; i++)
                    {
                        dr = dtTbl.NewRow();
                        dr["FirmName"] = GetColValue(Ds.Tables["PartnerFirmDetails"], i, "FirmName");
                        dr["FirmPAN"] = GetColValue(Ds.Tables["PartnerFirmDetails"], i, "FirmPAN");
                        dr["IsAudit"] = GetColValue(Ds.Tables["PartnerFirmDetails"], i, "IsLiableToAudit");
                        dr["ShareRatio"] = GetColValue(Ds.Tables["PartnerFirmDetails"], i, "ProfitSharePercent");
                        dr["Profit"] = GetColValue(Ds.Tables["PartnerFirmDetails"], i, "ProfitShareAmt");
                        dr["CapitalBalance"] = GetColValue(Ds.Tables["PartnerFirmDetails"], i, "FirmCapBalOn31Mar");
                        dtTbl.Rows.Add(dr);
                        dtTbl.AcceptChanges();
                    }
                }
            }
            return dtTbl;
        }
        /// <summary>
        /// Maps each PartnerFirmIncomes row into ScheduleBpa, keyed by FirmPAN. FirmSalBonComRen
        /// becomes Remuneration and IntFirmCap becomes Interest, while the total, expense and net
        /// figures are copied under their own names.
        /// </summary>
        public DataTable GetSchBPA(DataSet Ds)
        {
            DataTable dtTbl;
            string[] str = { "FirmPAN", "Remuneration", "Interest", "TotalIncome", "Expenses", "NetIncome" };
            dtTbl = GetTableStructure("ScheduleBpa", str);
            if (Ds.Tables.Contains("PartnerFirmIncomes"))
            {
                if (Ds.Tables["PartnerFirmIncomes"].Rows.Count > 0)
                {
                    for (int i = 0; i < Ds.Tables["PartnerFirmIncomes"].Rows.Count; i++)
                    {
                        dr = dtTbl.NewRow();
                        dr["FirmPAN"] = GetColValue(Ds.Tables["PartnerFirmIncomes"], i, "FirmPAN");
                        dr["Remuneration"] = GetColValue(Ds.Tables["PartnerFirmIncomes"], i, "FirmSalBonComRen");
                        dr["Interest"] = GetColValue(Ds.Tables["PartnerFirmIncomes"], i, "IntFirmCap");
                        dr["TotalIncome"] = GetColValue(Ds.Tables["PartnerFirmIncomes"], i, "TotalIncome");
                        dr["Expenses"] = GetColValue(Ds.Tables["PartnerFirmIncomes"], i, "Expenses");
                        dr["NetIncome"] = GetColValue(Ds.Tables["PartnerFirmIncomes"], i, "NetIncome");
                        dtTbl.Rows.Add(dr);
                        dtTbl.AcceptChanges();
                    }
                }
            }
            return dtTbl;
        }
        /// <summary>
        /// Builds one SchAL summary row. Land, building and liability come from row 0 of
        /// ScheduleAL, and the movable items plus TotalImmovablMovablAssets come from row 0 of
        /// MovableAsset.
        /// </summary>
        public DataTable GetSchAL(DataSet Ds)
        {
            DataTable dtTbl;
            string[] str = { "ImmovableAssetLand", "ImmovableAssetBuilding", "DepositsInBank", "SharesAndSecurities", "InsurancePolicies", "LoansAndAdvancesGiven", "CashInHand", "JewelleryBullionEtc", "ArchCollDrawPaintSulpArt", "VehiclYachtsBoatsAircrafts", "TotalImmovablMovablAssets", "LiabilityInRelatAssets" };
            dtTbl = GetTableStructure("SchAL", str);
            if (Ds.Tables.Contains("ScheduleAL"))
            {
                if (Ds.Tables["ScheduleAL"].Rows.Count > 0)
                {
                    // A row is made only when ScheduleAL has data. Without it, MovableAsset is
                    // never read and the table is returned empty.
                    dr = dtTbl.NewRow();
                    dr["ImmovableAssetLand"] = GetColValue(Ds.Tables["ScheduleAL"], 0, "ImmovableAssetLand");
                    dr["ImmovableAssetBuilding"] = GetColValue(Ds.Tables["ScheduleAL"], 0, "ImmovableAssetBuilding");
                    dr["LiabilityInRelatAssets"] = GetColValue(Ds.Tables["ScheduleAL"], 0, "LiabilityInRelatAssets");

                    // When MovableAsset is absent or empty, the nine movable columns stay at their
                    // default value, but the summary row is still added.
                    if (Ds.Tables.Contains("MovableAsset"))
                    {
                        if (Ds.Tables["MovableAsset"].Rows.Count > 0)
                        {
                            dr["DepositsInBank"] = GetColValue(Ds.Tables["MovableAsset"], 0, "DepositsInBank");
                            dr["SharesAndSecurities"] = GetColValue(Ds.Tables["MovableAsset"], 0, "SharesAndSecurities");
                            dr["InsurancePolicies"] = GetColValue(Ds.Tables["MovableAsset"], 0, "InsurancePolicies");
                            dr["LoansAndAdvancesGiven"] = GetColValue(Ds.Tables["MovableAsset"], 0, "LoansAndAdvancesGiven");
                            dr["CashInHand"] = GetColValue(Ds.Tables["MovableAsset"], 0, "CashInHand");
                            dr["JewelleryBullionEtc"] = GetColValue(Ds.Tables["MovableAsset"], 0, "JewelleryBullionEtc");
                            dr["ArchCollDrawPaintSulpArt"] = GetColValue(Ds.Tables["MovableAsset"], 0, "ArchCollDrawPaintSulpArt");
                            dr["VehiclYachtsBoatsAircrafts"] = GetColValue(Ds.Tables["MovableAsset"], 0, "VehiclYachtsBoatsAircrafts");
                            dr["TotalImmovablMovablAssets"] = GetColValue(Ds.Tables["MovableAsset"], 0, "TotalImmovablMovablAssets");
                        }
                    }
                    dtTbl.Rows.Add(dr);
                    dtTbl.AcceptChanges();
                }
            }
            return dtTbl;
        }

        /// <summary>
        /// Returns a one-row SchAL summary and, through SchALDetail and SchALAopDetail, two detail
        /// tables: one row per ImmovableDetails row and one per InterestHeldInaAsset row. Both out
        /// tables are created before any checks, so they are always assigned even when ScheduleAL
        /// is missing. In that case all three tables come back with no rows.
        /// </summary>
        public DataTable GetSchAL17(DataSet Ds, out DataTable SchALDetail, out DataTable SchALAopDetail)
        {
            DataTable dtTbl;
            string[] str;
            // appId holds the _Id of the current parent row and is reused as the lookup key for
            // its address in both detail loops.
            string appId = "";
            str = new string[] { "ImmovableAssetLand", "ImmovableAssetBuilding", "DepositsInBank", "SharesAndSecurities", "InsurancePolicies", "LoansAndAdvancesGiven", "CashInHand", "JewelleryBullionEtc","ArchCollDrawPaintSulpArt","VehiclYachtsBoatsAircrafts","TotalImmovablMovablAssets","LiabilityInRelatAssets" };

            dtTbl = GetTableStructure("SchAL", str);
            str = new string[] { "Description", "ResidenceNo", "ResidenceName", "RoadOrStreet", "LocalityOrArea", "CityOrTownOrDistrict", "StateCode", "CountryCode", "PinCode","Amount" };
            // SchALDetail pairs a description and amount with the full address of one immovable
            // asset.
            SchALDetail = GetTableStructure("SchALDetail", str);
            str = new string[] { "NameOfFirm", "ResidenceNo", "ResidenceName", "RoadOrStreet", "LocalityOrArea", "CityOrTownOrDistrict", "StateCode", "CountryCode", "PinCode","PanOfFirm","AssesseInvestment" };
            // SchALAopDetail pairs a firm's name, PAN and the assessee's investment with the
            // firm's address.
            SchALAopDetail = GetTableStructure("SchALAopDetail", str);

            if (Ds.Tables.Contains("ScheduleAL"))
            {
                if (Ds.Tables["ScheduleAL"].Rows.Count > 0)
                {
                    dr = dtTbl.NewRow();
                    // In this layout ScheduleAL supplies only LiabilityInRelatAssets. The land,
                    // building and total columns of the summary row are not set here, and neither
                    // is TotalImmovablMovablAssets from MovableAsset.
                    dr["LiabilityInRelatAssets"] = GetColValue(Ds.Tables["ScheduleAL"], 0, "LiabilityInRelatAssets");
                    if (Ds.Tables.Contains("MovableAsset"))
                    {
                        if (Ds.Tables["MovableAsset"].Rows.Count > 0)
                        {                            
                            dr["DepositsInBank"] = GetColValue(Ds.Tables["MovableAsset"], 0, "DepositsInBank");
                            dr["SharesAndSecurities"] = GetColValue(Ds.Tables["MovableAsset"], 0, "SharesAndSecurities");
                            dr["InsurancePolicies"] = GetColValue(Ds.Tables["MovableAsset"], 0, "InsurancePolicies");
                            dr["LoansAndAdvancesGiven"] = GetColValue(Ds.Tables["MovableAsset"], 0, "LoansAndAdvancesGiven");
                            dr["CashInHand"] = GetColValue(Ds.Tables["MovableAsset"], 0, "CashInHand");
                            dr["JewelleryBullionEtc"] = GetColValue(Ds.Tables["MovableAsset"], 0, "JewelleryBullionEtc");
                            dr["ArchCollDrawPaintSulpArt"] = GetColValue(Ds.Tables["MovableAsset"], 0, "ArchCollDrawPaintSulpArt");
                            dr["VehiclYachtsBoatsAircrafts"] = GetColValue(Ds.Tables["MovableAsset"], 0, "VehiclYachtsBoatsAircrafts");
                        }
                    }
                    // The summary row is committed before the detail tables are filled. Both
                    // detail sections sit inside the ScheduleAL check, so they are skipped
                    // whenever ScheduleAL has no rows.
                    dtTbl.Rows.Add(dr);
                    dtTbl.AcceptChanges();

                    // Each ImmovableDetails row becomes one SchALDetail row, whether or not a
                    // matching address is found.
                    if (Ds.Tables.Contains("ImmovableDetails"))
                    {
                        if (Ds.Tables["ImmovableDetails"].Rows.Count > 0)
                        {
                            for (int i = 0; i < Ds.Tables["ImmovableDetails"].Rows.Count; i++)
                            {
                                dr = SchALDetail.NewRow();
                                dr["Description"] = GetColValue(Ds.Tables["ImmovableDetails"], i, "Description");
                                // The row's ImmovableDetails_Id value is the key that links it to
                                // its row in AddressAL.
                                appId = GetColValue(Ds.Tables["ImmovableDetails"], i, "ImmovableDetails_Id");
                                if (Ds.Tables.Contains("AddressAL"))
                                {
                                    // tbladdress is a class member rather than a local, so it
                                    // keeps pointing at AddressAL after this method returns.
                                    tbladdress = Ds.Tables["AddressAL"];
                                    // AddressAL may hold addresses for several parent types. The
                                    // column check skips the lookup when this table has no link
                                    // column for immovable details.
                                    if (tbladdress.Columns.Contains("ImmovableDetails_Id"))
                                    {
                                        // DataTable.Select takes the key concatenated without
                                        // quotes, so a numeric id such as 2 gives the filter
                                        // ImmovableDetails_Id=2. Only the first match is used, and
                                        // with no match the address columns stay at their default
                                        // value.
                                        DataRow[] drAddress = tbladdress.Select("ImmovableDetails_Id="+appId);
                                        if (drAddress.Length > 0)
                                        {
                                            dr["ResidenceNo"] = GetColValuedr(tbladdress, drAddress[0], "ResidenceNo");
                                            dr["ResidenceName"] = GetColValuedr(tbladdress, drAddress[0], "ResidenceName");
                                            dr["RoadOrStreet"] = GetColValuedr(tbladdress, drAddress[0], "RoadOrStreet");
                                            dr["LocalityOrArea"] = GetColValuedr(tbladdress, drAddress[0], "LocalityOrArea");
                                            dr["CityOrTownOrDistrict"] = GetColValuedr(tbladdress, drAddress[0], "CityOrTownOrDistrict");
                                            dr["StateCode"] = GetColValuedr(tbladdress, drAddress[0], "StateCode");
                                            dr["CountryCode"] = GetColValuedr(tbladdress, drAddress[0], "CountryCode");
                                            dr["PinCode"] = GetColValuedr(tbladdress, drAddress[0], "PinCode");
                                        }
                                    }
                                }
                                // Amount is copied from the source row after the address, and does
                                // not depend on whether an address was found.
                                dr["Amount"] = GetColValue(Ds.Tables["ImmovableDetails"], i, "Amount");
                                SchALDetail.Rows.Add(dr);
                            }
                            // Unlike the single-row methods, this commits once after the loop,
                            // after which every detail row is Unchanged.
                            SchALDetail.AcceptChanges();
                        }
                    }
                    // This loop repeats the address join for firm holdings, linking through
                    // InterestHeldInaAsset_Id in place of ImmovableDetails_Id.
                    if (Ds.Tables.Contains("InterestHeldInaAsset"))
                    {
                        if (Ds.Tables["InterestHeldInaAsset"].Rows.Count > 0)
                        {
                            for (int i = 0; i < Ds.Tables["InterestHeldInaAsset"].Rows.Count; i++)
                            {
                                dr = SchALAopDetail.NewRow();
                                dr["NameOfFirm"] = GetColValue(Ds.Tables["InterestHeldInaAsset"], i, "NameOfFirm");
                                appId = GetColValue(Ds.Tables["InterestHeldInaAsset"], i, "InterestHeldInaAsset_Id");
                                if (Ds.Tables.Contains("AddressAL"))
                                {
                                    tbladdress = Ds.Tables["AddressAL"];
                                    if (tbladdress.Columns.Contains("InterestHeldInaAsset_Id"))
                                    {
                                        // The filter is built the same way as for immovable
                                        // details. A parent row whose id has no address row still
                                        // gets a row, with empty address columns.
                                        DataRow[] drAddress = tbladdress.Select("InterestHeldInaAsset_Id=" + appId);
                                        if (drAddress.Length > 0)
                                        {
                                            dr["ResidenceNo"] = GetColValuedr(tbladdress, drAddress[0], "ResidenceNo");
                                            dr["ResidenceName"] = GetColValuedr(tbladdress, drAddress[0], "ResidenceName");
                                            dr["RoadOrStreet"] = GetColValuedr(tbladdress, drAddress[0], "RoadOrStreet");
                                            dr["LocalityOrArea"] = GetColValuedr(tbladdress, drAddress[0], "LocalityOrArea");
                                            dr["CityOrTownOrDistrict"] = GetColValuedr(tbladdress, drAddress[0], "CityOrTownOrDistrict");
                                            dr["StateCode"] = GetColValuedr(tbladdress, drAddress[0], "StateCode");
                                            dr["CountryCode"] = GetColValuedr(tbladdress, drAddress[0], "CountryCode");
                                            dr["PinCode"] = GetColValuedr(tbladdress, drAddress[0], "PinCode");
                                        }
                                    }
                                }
                                // PAN and investment are read from the InterestHeldInaAsset row
                                // itself, not from the address.
                                dr["PanOfFirm"] = GetColValue(Ds.Tables["InterestHeldInaAsset"], i, "PanOfFirm");
                                dr["AssesseInvestment"] = GetColValue(Ds.Tables["InterestHeldInaAsset"], i, "AssesseInvestment");
                                SchALAopDetail.Rows.Add(dr);
                            }
                            SchALAopDetail.AcceptChanges();
                        }
                    }
                }
            }
            return dtTbl;
        }
        /// <summary>
        /// Copies each GoodsDtlsUs44AE row into a table of the same name. It checks each source
        /// column on its own instead of using GetColValue, so a column that is absent from the
        /// source gives DBNull in that row.
        /// </summary>
        public DataTable ReadGoodsDtlsUs44AE(DataSet Ds)
        {
            string[] str = { "RegNumberGoodsCarriage", "OwnedLeasedHiredFlag", "TonnageCapacity", "HoldingPeriod", "PresumptiveIncome" };
            DataTable dtTabGoodsDtls = GetTableStructure("GoodsDtlsUs44AE", str);

            if (Ds.Tables.Contains("GoodsDtlsUs44AE"))
            {
                // Without the Contains check, a missing table would throw. If the table is present
                // but empty, the loop simply runs zero times. The loop variable dr is local and
                // hides the class member of the same name inside this loop.
                foreach (DataRow dr in Ds.Tables["GoodsDtlsUs44AE"].Rows)
                {
                    var drGoodsDtlsUs44AE = dtTabGoodsDtls.NewRow();

                    // Example: if the source has no TonnageCapacity column, every output row gets
                    // DBNull for TonnageCapacity, while columns that are present are copied as
                    // they are, including any DBNull cells.
                    drGoodsDtlsUs44AE["RegNumberGoodsCarriage"] = dr.Table.Columns.Contains("RegNumberGoodsCarriage") ? dr["RegNumberGoodsCarriage"] : DBNull.Value;
                    drGoodsDtlsUs44AE["OwnedLeasedHiredFlag"] = dr.Table.Columns.Contains("OwnedLeasedHiredFlag") ? dr["OwnedLeasedHiredFlag"] : DBNull.Value;
                    drGoodsDtlsUs44AE["TonnageCapacity"] = dr.Table.Columns.Contains("TonnageCapacity") ? dr["TonnageCapacity"] : DBNull.Value;
                    drGoodsDtlsUs44AE["HoldingPeriod"] = dr.Table.Columns.Contains("HoldingPeriod") ? dr["HoldingPeriod"] : DBNull.Value;
                    drGoodsDtlsUs44AE["PresumptiveIncome"] = dr.Table.Columns.Contains("PresumptiveIncome") ? dr["PresumptiveIncome"] : DBNull.Value;

                    // There is no AcceptChanges call in this method, so the returned rows keep
                    // RowState Added.
                    dtTabGoodsDtls.Rows.Add(drGoodsDtlsUs44AE);
                }
            }
            return dtTabGoodsDtls;
        }

        /// <summary>
        /// Merges three optional source tables into one NatureOfBusiness table, tagging each row's
        /// Type as AD, ADA or AE by its source. Rows keep their order within each source, and
        /// sources are appended in the order AD, ADA, AE. A source row is skipped only when both
        /// its code and its business name read as empty.
        /// </summary>
        public DataTable GetNatureOfBusiness(DataSet Ds)
        {
            string[] str = { "Code", "TradeName", "Type" };
            DataTable dtbl = GetTableStructure("NatureOfBusiness", str);


            //NatOfBus44AD
            if (Ds.Tables.Contains("NatOfBus44AD"))
            {
                // drow's indexer returns DBNull rather than null for an empty cell, and
                // DBNull.ToString() gives an empty string. So an empty cell and a missing column,
                // caught below, both count as empty.
                foreach (DataRow drow in Ds.Tables["NatOfBus44AD"].Rows)
                {
                    string value = null;
                    string value1 = null;
                    try
                    {
                        // If the CodeAD column does not exist, the indexer throws
                        // ArgumentException. The catch below turns that into a null value instead
                        // of aborting the import.
                        value = drow["CodeAD"] == null ? "" : drow["CodeAD"].ToString() ;
                    }
                    catch {
                        value = null;
                    }
                    try
                    {
                        value1 = drow["NameOfBusiness"] == null ? "" : drow["NameOfBusiness"].ToString() ;
                    }
                    catch
                    {
                        value1 = null;
                    }
                    // A row is added when at least one of code or name is non-empty. Example:
                    // CodeAD empty with NameOfBusiness "X" is kept, while both empty is skipped.
                    if (!(string.IsNullOrEmpty(value) && string.IsNullOrEmpty(value1)))
                    {
                        DataRow dr = dtbl.NewRow();
                        // The Contains check sets Code to DBNull when the source has no CodeAD
                        // column, matching the case the try block above caught.
                        dr["Code"] = drow.Table.Columns.Contains("CodeAD") ? drow["CodeAD"] : DBNull.Value;
                        dr["TradeName"] = drow["NameOfBusiness"];
                        // The Type tag is the only field that tells the three sources apart once
                        // they share this table.
                        dr["Type"] = "AD";
                        dtbl.Rows.Add(dr);
                    }
                }
                // This commits the AD rows before the ADA and AE sections append theirs. Each
                // section commits only its own rows, and only when its source table exists.
                dtbl.AcceptChanges();
            }

            //NatOfBus44ADA
            if (Ds.Tables.Contains("NatOfBus44ADA"))
            {
                // This section follows the same rules as the AD section but reads CodeADA, so an
                // ADA row is kept when either CodeADA or NameOfBusiness is non-empty.
                foreach (DataRow drow in Ds.Tables["NatOfBus44ADA"].Rows)
                {
                    string value = null; string value1 = null;

                    try
                    {
                        value = drow["CodeADA"] == null ? "" : drow["CodeADA"].ToString() ;
                    }
                    catch
                    {
                        value = null;
                    }
                    try
                    {
                        value1 = drow["NameOfBusiness"] == null ? "" : drow["NameOfBusiness"].ToString() ;
                    }
                    catch
                    {
                        value1 = null;
                    }
                    if (!(string.IsNullOrEmpty(value) && string.IsNullOrEmpty(value1)))
                    {
                        DataRow dr = dtbl.NewRow();
                        dr["Code"] = drow.Table.Columns.Contains("CodeADA") ? drow["CodeADA"] : DBNull.Value;
                        dr["TradeName"] = drow["NameOfBusiness"];
                        // ADA rows are appended after all AD rows in the same table.
                        dr["Type"] = "ADA";
                        dtbl.Rows.Add(dr);
                    }
                }
                dtbl.AcceptChanges();
            }

            //NatOfBus44AE
            if (Ds.Tables.Contains("NatOfBus44AE"))
            {
                // This section follows the same rules again, reading CodeAE and tagging rows AE.
                // These rows come last in the combined table.
                foreach (DataRow drow in Ds.Tables["NatOfBus44AE"].Rows)
                {
                    string value = null;
                    string value1 = null;
                    try
                    {
                        value = drow["CodeAE"] == null ? "" : drow["CodeAE"].ToString() ;
                    }
                    catch
                    {
                        value = null;
                    }
                    try
                    {
                        value1 = drow["NameOfBusiness"] == null ? "" : drow["NameOfBusiness"].ToString();
                    }
                    catch
                    {
                        value1 = null;
                    }
                    if (!(string.IsNullOrEmpty(value) && string.IsNullOrEmpty(value1)))
                    {
                        DataRow dr = dtbl.NewRow();
                        dr["Code"] = drow.Table.Columns.Contains("CodeAE") ? drow["CodeAE"] : DBNull.Value;
                        dr["TradeName"] = drow["NameOfBusiness"];
                        dr["Type"] = "AE";
                        dtbl.Rows.Add(dr);
                    }
                }
                dtbl.AcceptChanges();
            }

            // If none of the three source tables exists, the table comes back with its three
            // columns and no rows.
            return dtbl;
        }
    }
}
