/*
 * Copies values from an imported DataSet into flat DataTables: one row for the business-income
 * schedule, and a set of depreciation rows spread over thirteen tables by rate and asset type.
 * Both methods follow the same steps: build an empty table from a fixed column list with
 * GetTableStructure, fill a row held in the shared member dr from row data read through
 * GetColValue or GetColValuedr, then add the row and call AcceptChanges. Source tables are looked
 * up by name and read only when they exist and have rows. Where the input can carry one of several
 * column names, the first one present is used.
 */
namespace ImportSoftwareData
{
    #region Namespace

    using System;
    using System.Data;
    using Microsoft.Practices.EnterpriseLibrary.Data;

    #endregion Namespace.
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// Builds the schedule table with at most one row, all of it read from row 0 of several
        /// named source tables. The row is made only when CorpScheduleBP has data; every other
        /// source table is optional and only fills its own group of columns. Columns whose source
        /// table or column is absent are not assigned and keep the value the new row starts with.
        /// </summary>
        public DataTable GetSchBP56(DataSet Ds)
        {
            #region stuct

            // These names become the output columns, and every dr["..."] assignment below must use
            // one of them, because the DataRow indexer throws ArgumentException for a column the
            // table lacks. Adding a mapped field therefore means adding its name here too.
            string[] collist1 = {"ProfBfrTaxPL","NetPLFromSpecBus","NetPLFromSpecifiedBus","IncRecCredPLOthHeads"
                                   ,"IncRecCredPLOthHeadsHP","IncRecCredPLOthHeadsCG","IncRecCredPLOthHeadsSL",
                                    "PLUs44sChapXIIG","FirmShareInc",
                                   "AOPBOISharInc","OthExempInc","TotExempIncPL","BalancePLOthThanSpecBus","ExpDebToPLOthHeads","ExpDebToPLOthHeadsSL",
                                   "ExpDebToPLOthHeadsHP","ExpDebToPLOthHeadsCG","ExpDebToPLExemptInc",
                                   "TotExpDebPL","AdjustedPLOthThanSpecBus","DepreciationDebPLCosAct","DepreciationAllowUs32_1_ii",
                                   "DepreciationAllowUs32_1_i","TotDeprAllowITAct","AdjustPLAfterDeprOthSpecInc",
                                   "AmtDebPLDisallowUs36","AmtDebPLDisallowUs37","AmtDebPLDisallowUs40","AmtDebPLDisallowUs40A","AmtDebPLDisallowUs43B",
                                   "InterestDisAllowUs23SMEAct","DeemIncUs41","DeemIncUs3380HHD80IA",
                                   "OthItemDisallowUs28To44DA","AnyOthIncNotInclInExpDisallowPL","TotAfterAddToPLDeprOthSpecInc",
                                   "DeductUs32_1_iii","DebPLUs35ExcessAmt","AmtDisallUs40NowAllow",
                                   "AmtDisallUs43BNowAllow","DebPL35ACAmt","AmtAllowUs35ACt","ExcessAmtDeduct35AC","AnyOthAmtAllDeduct",
                                   "TotDeductionAmts","PLAftAdjDedBusOthThanSpec",
                                   "Section44AD","Section44AE","Section44AF","Section44B",
                                   "Section44BB","Section44BBA","Section44BBB","Section44D","Section44DA",
                                    "ChapterXIIG","FirstSchTAct","TotDeemedProfitBusUs",
                                   "ProfitLossBfrDeductUs10s","Section10A","Section10AA","Section10B","Section10BA","TotDeductionUs10s",
                                    "NetPLAftAdjBusOthThanSpec","NetPLBusOthThanSpec7A7B7C",
                                    "NetPLFrmSpecBus","AdditionUs28to44DA","DeductUs28to44DA",
                                   "AdjustedPLFrmSpecuBus","NetPLFrmSpecifiedBus","DeductionUs35AD","IncChrgUnHdProftGain","AddSec28to44DA","DedSec28to44DAOTDedSec35AD",
                                   "ProfitLossSpecifiedBusiness","PLFrmSpecifiedBusFinal",
                                   "AnyOthIncNotInclInSalary","AnyOthIncNotInclInBonus","AnyOthIncNotInclInCommission","AnyOthIncNotInclInInterest","AnyOthIncNotInclInOthers",
                                    "Amt32AC"};

            #endregion


            // The table is built before the guard, so callers always get a table back, with zero
            // rows when CorpScheduleBP is missing or empty.
            DataTable dt = GetTableStructure("ScheduleBP", collist1);

            // This is the only table that decides whether a row is produced at all; if it is
            // absent, data in the other tables is ignored.
            if (Ds.Tables.Contains("CorpScheduleBP") && Ds.Tables["CorpScheduleBP"].Rows.Count > 0)
            {
                // dr is not a local variable but a member of the class, and GetDPM reuses it. The
                // new row has the table's schema but is not in dt until Rows.Add further down.
                dr = dt.NewRow();

                dr["IncChrgUnHdProftGain"] = GetColValue(Ds.Tables["CorpScheduleBP"], 0, "IncChrgUnHdProftGain");

                // All reads from BusinessIncOthThanSpec take row 0, so any extra rows in that
                // table are ignored.
                if (Ds.Tables.Contains("BusinessIncOthThanSpec") && Ds.Tables["BusinessIncOthThanSpec"].Rows.Count > 0)
                {
                    dr["ProfBfrTaxPL"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "ProfBfrTaxPL");

                    dr["NetPLFromSpecBus"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "NetPLFromSpecBus");
                    // The source column name differs from the target: NetProfLossSpecifiedBus
                    // fills NetPLFromSpecifiedBus.
                    dr["NetPLFromSpecifiedBus"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "NetProfLossSpecifiedBus");

                    // The total read here is a default that the next block replaces when a detail
                    // table exists. For example, a total of 500 with an OtherSources detail of 120
                    // leaves 120 in IncRecCredPLOthHeads.
                    dr["IncRecCredPLOthHeads"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "IncRecCredPLOthHeads");
                    // Only the table's existence is checked, not its row count, before row 0 is
                    // read from it.
                    if (Ds.Tables.Contains("IncRecCredPLOthHeadDtls"))
                    {
                        dr["IncRecCredPLOthHeads"] = GetColValue(Ds.Tables["IncRecCredPLOthHeadDtls"], 0, "OtherSources");
                        dr["IncRecCredPLOthHeadsHP"] = GetColValue(Ds.Tables["IncRecCredPLOthHeadDtls"], 0, "HouseProperty");
                        dr["IncRecCredPLOthHeadsCG"] = GetColValue(Ds.Tables["IncRecCredPLOthHeadDtls"], 0, "CapitalGains");
                        dr["IncRecCredPLOthHeadsSL"] = GetColValue(Ds.Tables["IncRecCredPLOthHeadDtls"], 0, "Salary");
                    }
                    // Input may name this field in either of two ways; the plain name wins, and if
                    // neither column exists PLUs44sChapXIIG stays unassigned.
                    if (Ds.Tables["BusinessIncOthThanSpec"].Columns.Contains("PLUs44sChapXIIG"))
                        dr["PLUs44sChapXIIG"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "PLUs44sChapXIIG");
                    else if (Ds.Tables["BusinessIncOthThanSpec"].Columns.Contains("PLUs44sChapXIIGOther"))
                        dr["PLUs44sChapXIIG"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "PLUs44sChapXIIGOther");

                    dr["BalancePLOthThanSpecBus"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "BalancePLOthThanSpecBus");

                    // Same pattern as the income split above: the total is set first and replaced
                    // by the OtherSources detail when ExpDebToPLOthHeadDtls exists.
                    dr["ExpDebToPLOthHeads"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "ExpDebToPLOthHeads");
                    if (Ds.Tables.Contains("ExpDebToPLOthHeadDtls"))
                    {
                        dr["ExpDebToPLOthHeads"] = GetColValue(Ds.Tables["ExpDebToPLOthHeadDtls"], 0, "OtherSources");
                        dr["ExpDebToPLOthHeadsHP"] = GetColValue(Ds.Tables["ExpDebToPLOthHeadDtls"], 0, "HouseProperty");
                        dr["ExpDebToPLOthHeadsCG"] = GetColValue(Ds.Tables["ExpDebToPLOthHeadDtls"], 0, "CapitalGains");
                        dr["ExpDebToPLOthHeadsSL"] = GetColValue(Ds.Tables["ExpDebToPLOthHeadDtls"], 0, "Salary");
                    }
                    dr["ExpDebToPLExemptInc"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "ExpDebToPLExemptInc");
                    dr["TotExpDebPL"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "TotExpDebPL");
                    dr["AdjustedPLOthThanSpecBus"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AdjustedPLOthThanSpecBus");

                    dr["DepreciationDebPLCosAct"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "DepreciationDebPLCosAct");

                    dr["AdjustPLAfterDeprOthSpecInc"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AdjustPLAfterDeprOthSpecInc");

                    dr["AmtDebPLDisallowUs36"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AmtDebPLDisallowUs36");
                    dr["AmtDebPLDisallowUs37"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AmtDebPLDisallowUs37");
                    dr["AmtDebPLDisallowUs40"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AmtDebPLDisallowUs40");
                    dr["AmtDebPLDisallowUs40A"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AmtDebPLDisallowUs40A");
                    dr["AmtDebPLDisallowUs43B"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AmtDebPLDisallowUs43B");

                    dr["InterestDisAllowUs23SMEAct"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "InterestDisAllowUs23SMEAct");
                    dr["DeemIncUs41"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "DeemIncUs41");
                    dr["DeemIncUs3380HHD80IA"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "DeemIncUs3380HHD80IA");

                    // The ...DA column is preferred and the ...DB column is the fallback; both
                    // feed the one output column OthItemDisallowUs28To44DA.
                    if (Ds.Tables["BusinessIncOthThanSpec"].Columns.Contains("OthItemDisallowUs28To44DA"))
                        dr["OthItemDisallowUs28To44DA"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "OthItemDisallowUs28To44DA");
                    else if (Ds.Tables["BusinessIncOthThanSpec"].Columns.Contains("OthItemDisallowUs28To44DB"))
                        dr["OthItemDisallowUs28To44DA"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "OthItemDisallowUs28To44DB");

                    dr["AnyOthIncNotInclInExpDisallowPL"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AnyOthIncNotInclInExpDisallowPL");
                    // The five disallowed-expense columns are filled only when Assyear is 2018 or
                    // more; for earlier years they stay unassigned even if the source has the
                    // columns.
                    if (Assyear >= 2018)
                    {
                        // Each source column ending in ExpDisallowPL maps to an output column
                        // named AnyOthIncNotIncl..., so the names on the two sides do not match.
                        dr["AnyOthIncNotInclInSalary"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "SalaryExpDisallowPL");
                        dr["AnyOthIncNotInclInBonus"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "BonusExpDisallowPL");
                        dr["AnyOthIncNotInclInCommission"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "CommissionExpDisallowPL");
                        dr["AnyOthIncNotInclInInterest"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "InterestExpDisallowPL");
                        dr["AnyOthIncNotInclInOthers"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "OthersExpDisallowPL");
                    }
                    dr["TotAfterAddToPLDeprOthSpecInc"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "TotAfterAddToPLDeprOthSpecInc");
                    dr["DeductUs32_1_iii"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "DeductUs32_1_iii");

                    dr["DebPLUs35ExcessAmt"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "DebPLUs35ExcessAmt");
                    dr["AmtDisallUs40NowAllow"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AmtDisallUs40NowAllow");
                    dr["AmtDisallUs43BNowAllow"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AmtDisallUs43BNowAllow");
                    dr["AnyOthAmtAllDeduct"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AnyOthAmtAllDeduct");

                    dr["TotDeductionAmts"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "TotDeductionAmts");
                    dr["PLAftAdjDedBusOthThanSpec"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "PLAftAdjDedBusOthThanSpec");

                    dr["ProfitLossBfrDeductUs10s"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "ProfitLossBfrDeductUs10s");

                    dr["NetPLAftAdjBusOthThanSpec"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "NetPLAftAdjBusOthThanSpec");
                    dr["NetPLBusOthThanSpec7A7B7C"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "NetPLBusOthThanSpec7A7B7C");
                    dr["Amt32AC"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "Amt32AC");
                }
                // Exempt-income figures come from their own table and only when it has a row;
                // TotExempIncPL is read from the source column TotExempInc.
                if (Ds.Tables.Contains("IncCredPL") && Ds.Tables["IncCredPL"].Rows.Count > 0)
                {
                    dr["FirmShareInc"] = GetColValue(Ds.Tables["IncCredPL"], 0, "FirmShareInc");
                    dr["AOPBOISharInc"] = GetColValue(Ds.Tables["IncCredPL"], 0, "AOPBOISharInc");
                    dr["OthExempInc"] = GetColValue(Ds.Tables["IncCredPL"], 0, "OthExempInc");
                    dr["TotExempIncPL"] = GetColValue(Ds.Tables["IncCredPL"], 0, "TotExempInc");
                }
                // Tax-act depreciation totals are read from row 0 here, separate from the per-rate
                // rows that GetDPM builds from DepreciationDetail.
                if (Ds.Tables.Contains("DepreciationAllowITAct32") && Ds.Tables["DepreciationAllowITAct32"].Rows.Count > 0)
                {
                    dr["DepreciationAllowUs32_1_ii"] = GetColValue(Ds.Tables["DepreciationAllowITAct32"], 0, "DepreciationAllowUs32_1_ii");
                    dr["DepreciationAllowUs32_1_i"] = GetColValue(Ds.Tables["DepreciationAllowITAct32"], 0, "DepreciationAllowUs32_1_i");
                    dr["TotDeprAllowITAct"] = GetColValue(Ds.Tables["DepreciationAllowITAct32"], 0, "TotDeprAllowITAct");

                }
                // The 35AC amounts are filled only from DeductUs35AC; if that table is missing or
                // empty, these three columns are left unassigned.
                if (Ds.Tables.Contains("DeductUs35AC") && Ds.Tables["DeductUs35AC"].Rows.Count > 0)
                {
                    dr["DebPL35ACAmt"] = GetColValue(Ds.Tables["DeductUs35AC"], 0, "DebPL35ACAmt");
                    dr["AmtAllowUs35ACt"] = GetColValue(Ds.Tables["DeductUs35AC"], 0, "AmtAllowUs35ACt");
                    dr["ExcessAmtDeduct35AC"] = GetColValue(Ds.Tables["DeductUs35AC"], 0, "ExcessAmtDeduct35AC");
                }
                // Deemed-profit sections are read one to one from row 0 of DeemedProfitBusUs, with
                // FirstSchTAct as the only field that has alternative source names.
                if (Ds.Tables.Contains("DeemedProfitBusUs") && Ds.Tables["DeemedProfitBusUs"].Rows.Count > 0)
                {
                    dr["Section44AD"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44AD");
                    dr["Section44AE"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44AE");
                    dr["Section44AF"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44AF");
                    dr["Section44B"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44B");
                    dr["Section44BB"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44BB");
                    dr["Section44BBA"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44BBA");
                    dr["Section44BBB"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44BBB");
                    dr["Section44D"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44D");
                    dr["Section44DA"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44DA");
                    dr["ChapterXIIG"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "ChapterXIIG");
                    // Three possible source names are tried in order (FirstSchTAct,
                    // FirstSchTActOther, FirstSchTActUs115B), and the first one present fills
                    // FirstSchTAct.
                    if (Ds.Tables["DeemedProfitBusUs"].Columns.Contains("FirstSchTAct"))
                        dr["FirstSchTAct"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "FirstSchTAct");
                    else if (Ds.Tables["DeemedProfitBusUs"].Columns.Contains("FirstSchTActOther"))
                        dr["FirstSchTAct"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "FirstSchTActOther");
                    else if (Ds.Tables["DeemedProfitBusUs"].Columns.Contains("FirstSchTActUs115B"))
                        dr["FirstSchTAct"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "FirstSchTActUs115B");

                    dr["TotDeemedProfitBusUs"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "TotDeemedProfitBusUs");

                }
                // Only Section10A, Section10AA and the total are copied from this table.
                if (Ds.Tables.Contains("DeductionUs10s") && Ds.Tables["DeductionUs10s"].Rows.Count > 0)
                {
                    dr["Section10A"] = GetColValue(Ds.Tables["DeductionUs10s"], 0, "Section10A");
                    dr["Section10AA"] = GetColValue(Ds.Tables["DeductionUs10s"], 0, "Section10AA");

                    dr["TotDeductionUs10s"] = GetColValue(Ds.Tables["DeductionUs10s"], 0, "TotDeductionUs10s");

                }
                // Speculative-business figures come from SpecBusinessInc and are kept apart from
                // the specified-business block below.
                if (Ds.Tables.Contains("SpecBusinessInc") && Ds.Tables["SpecBusinessInc"].Rows.Count > 0)
                {
                    dr["NetPLFrmSpecBus"] = GetColValue(Ds.Tables["SpecBusinessInc"], 0, "NetPLFrmSpecBus");
                    dr["AdditionUs28to44DA"] = GetColValue(Ds.Tables["SpecBusinessInc"], 0, "AdditionUs28to44DA");
                    dr["DeductUs28to44DA"] = GetColValue(Ds.Tables["SpecBusinessInc"], 0, "DeductUs28to44DA");
                    dr["AdjustedPLFrmSpecuBus"] = GetColValue(Ds.Tables["SpecBusinessInc"], 0, "AdjustedPLFrmSpecuBus");
                }
                // Two source columns here have names that differ from their targets: DedSec35AD
                // fills DeductionUs35AD and ProfitLossSpecifiedBusFinal fills
                // PLFrmSpecifiedBusFinal.
                if (Ds.Tables.Contains("IncSpecifiedBusiness") && Ds.Tables["IncSpecifiedBusiness"].Rows.Count > 0)
                {
                    dr["NetPLFrmSpecifiedBus"] = GetColValue(Ds.Tables["IncSpecifiedBusiness"], 0, "NetPLFrmSpecifiedBus");



                    dr["AddSec28to44DA"] = GetColValue(Ds.Tables["IncSpecifiedBusiness"], 0, "AddSec28to44DA");
                    dr["DedSec28to44DAOTDedSec35AD"] = GetColValue(Ds.Tables["IncSpecifiedBusiness"], 0, "DedSec28to44DAOTDedSec35AD");
                    dr["ProfitLossSpecifiedBusiness"] = GetColValue(Ds.Tables["IncSpecifiedBusiness"], 0, "ProfitLossSpecifiedBusiness");
                    dr["DeductionUs35AD"] = GetColValue(Ds.Tables["IncSpecifiedBusiness"], 0, "DedSec35AD");
                    dr["PLFrmSpecifiedBusFinal"] = GetColValue(Ds.Tables["IncSpecifiedBusiness"], 0, "ProfitLossSpecifiedBusFinal");
                }
                // The row joins the table only after every optional block has run, so the result
                // holds exactly one row whenever the guard passed.
                dt.Rows.Add(dr);
                // AcceptChanges marks the added row as Unchanged, so the returned table reports no
                // pending changes.
                dt.AcceptChanges();
            }

            return dt;
        }
        /// <summary>
        /// Reads each row of DepreciationDetail, decides its rate and asset table from which
        /// "RateN_Id" column is filled, copies the shared set of amount columns into a new row,
        /// then adds that row to the matching out table. Rows with only Land_Id, or with no
        /// recognised Id, are skipped. Rates 100 and 10 need a lookup in a child table (Rate100 or
        /// Rate10) to choose between two destination tables.
        /// </summary>
        public void GetDPM(DataSet Ds, out DataTable DPM15, out DataTable DPM30, out DataTable DPM40, out DataTable DPM50,
                                out DataTable DPM60, out DataTable DPM80, out DataTable DPM100, out DataTable DOABuild5,
                                out DataTable DOABuild10, out DataTable DOABuild100, out DataTable DOAFurni10,
                                out DataTable DOAasset25, out DataTable DOAShip20)
        {
            #region stuct

            // All thirteen output tables share this one column list, so a column added here
            // appears in every rate table.
            string[] collist1 = {"Rate","WDVFirstDay","WDVFirstDayOfPrevYr",
                                 "AdditionsGrThan180Days","RealizationTotalPeriod","FullRateDeprAmt",
                                   "AdditionsLessThan180Days","RealizationPeriodLessThan180days",
                                   "HalfRateDeprAmt","DepreciationAtFullRate","DepreciationAtHalfRate",
                                   "AddlnDeprOnGT180DayAdditions","AddlnDeprOnLessThan180DayAdditions","AddlnDeprOnAssetLessThan180Days",
                                   "TotalDepreciation",
                                   "ExpdrOnTrforSaleAsset","CapGainUs50","WDVLastDay"};
            // dr1 holds the lookup result for the 100 and 10 rate cases, and only its first
            // element is read.
            DataRow[] dr1 = null;
            #endregion
            // Every out table is created before any input is checked. This satisfies C#'s rule
            // that out parameters be assigned on every path and gives callers empty tables when
            // DepreciationDetail is absent.
            DPM15 = GetTableStructure("DPM15", collist1);
            DPM30 = GetTableStructure("DPM30", collist1);
            DPM40 = GetTableStructure("DPM40", collist1);
            DPM50 = GetTableStructure("DPM50", collist1);
            DPM60 = GetTableStructure("DPM60", collist1);
            DPM80 = GetTableStructure("DPM80", collist1);
            DPM100 = GetTableStructure("DPM100", collist1);
            DOABuild5 = GetTableStructure("DOABuild5", collist1);
            DOABuild10 = GetTableStructure("DOABuild10", collist1);
            DOABuild100 = GetTableStructure("DOABuild100", collist1);
            DOAFurni10 = GetTableStructure("DOAFurni10", collist1);
            DOAasset25 = GetTableStructure("DOAasset25", collist1);
            DOAShip20 = GetTableStructure("DOAShip20", collist1);


            // Without DepreciationDetail, or with no rows in it, all thirteen tables are returned
            // with the structure only.
            if (Ds.Tables.Contains("DepreciationDetail") && Ds.Tables["DepreciationDetail"].Rows.Count > 0)
            {
                DataTable dt = Ds.Tables["DepreciationDetail"];
                // rate and rs live outside the loop. Each path that reaches the copy step sets
                // rate in the same pass, and rs is set in that pass for exactly the two rates (100
                // and 10) whose routing reads it, so stale values from an earlier row never decide
                // the destination.
                int rate = 0;
                string rs = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow drow = dt.Rows[i];

                    // The chain is checked in a fixed order, so a row that has several Id columns
                    // filled goes to the first match: 15 before 30, and so on down to 20. A column
                    // counts as filled when its string form is not empty.
                    if (dt.Columns.Contains("Rate15_Id") && drow["Rate15_Id"].ToString() != "")
                    {
                        dr = DPM15.NewRow();
                        rate = 15;
                        dr["Rate"] = "15";
                    }
                    else if (dt.Columns.Contains("Rate30_Id") && drow["Rate30_Id"].ToString() != "")
                    {
                        dr = DPM30.NewRow();
                        rate = 30;
                        dr["Rate"] = "30";
                    }
                    else if (dt.Columns.Contains("Rate40_Id") && drow["Rate40_Id"].ToString() != "")
                    {
                        dr = DPM40.NewRow();
                        rate = 40;
                        dr["Rate"] = "40";
                    }
                    else if (dt.Columns.Contains("Rate45_Id") && drow["Rate45_Id"].ToString() != "")
                    {
                        // Rate 45 shares DPM40 with rate 40. Its Rate column holds "45", which is
                        // how the two can be told apart inside that table.
                        dr = DPM40.NewRow();
                        rate = 45;
                        dr["Rate"] = "45";
                    }
                    else if (dt.Columns.Contains("Rate50_Id") && drow["Rate50_Id"].ToString() != "")
                    {
                        dr = DPM50.NewRow();
                        rate = 50;
                        dr["Rate"] = "50";
                    }
                    else if (dt.Columns.Contains("Rate60_Id") && drow["Rate60_Id"].ToString() != "")
                    {
                        dr = DPM60.NewRow();
                        rate = 60;
                        dr["Rate"] = "60";
                    }
                    else if (dt.Columns.Contains("Rate80_Id") && drow["Rate80_Id"].ToString() != "")
                    {
                        dr = DPM80.NewRow();
                        rate = 80;
                        dr["Rate"] = "80";
                    }
                    else if (dt.Columns.Contains("Rate100_Id") && drow["Rate100_Id"].ToString() != "")
                    {
                        // The Id value is placed unquoted into the filter, for example
                        // "Rate100_Id=7", and the first Rate100 row that matches decides between
                        // plant and building.
                        rs = drow["Rate100_Id"].ToString();
                        dr1 = Ds.Tables["Rate100"].Select("Rate100_Id=" + rs);
                        // A non-blank PlantMachinery_Id sends the row to DPM100 with the marker
                        // "PLANT". Otherwise, including when the column does not exist, it goes to
                        // DOABuild100 as "BUILD".
                        if (Ds.Tables["Rate100"].Columns.Contains("PlantMachinery_Id") && dr1[0]["PlantMachinery_Id"].ToString().Trim() != "")
                        {
                            dr = DPM100.NewRow();
                            rs = "PLANT";
                        }
                        else
                        {
                            dr = DOABuild100.NewRow();
                            rs = "BUILD";
                        }

                        rate = 100;
                        dr["Rate"] = "100";
                    }
                    else if (dt.Columns.Contains("Rate5_Id") && drow["Rate5_Id"].ToString() != "")
                    {
                        // Rate 5 has a single destination, DOABuild5, so no lookup is needed.
                        dr = DOABuild5.NewRow();
                        rate = 5;
                        dr["Rate"] = "5";
                    }
                    else if (dt.Columns.Contains("Rate10_Id") && drow["Rate10_Id"].ToString() != "")
                    {
                        // This works like the rate-100 case: for example, Rate10_Id 3 selects
                        // "Rate10_Id=3" from Rate10, and a non-blank Building_Id on the first
                        // match routes the row to DOABuild10. Any other result goes to DOAFurni10.
                        rs = drow["Rate10_Id"].ToString();
                        dr1 = Ds.Tables["Rate10"].Select("Rate10_Id=" + rs);
                        if (Ds.Tables["Rate10"].Columns.Contains("Building_Id") && dr1[0]["Building_Id"].ToString().Trim() != "")
                        {
                            dr = DOABuild10.NewRow();
                            rs = "BUILD";
                        }
                        else
                        {
                            dr = DOAFurni10.NewRow();
                            rs = "FURNI";
                        }

                        rate = 10;
                        dr["Rate"] = "10";
                    }
                    else if (dt.Columns.Contains("Rate25_Id") && drow["Rate25_Id"].ToString() != "")
                    {
                        dr = DOAasset25.NewRow();
                        rate = 25;
                        dr["Rate"] = "25";
                    }
                    else if (dt.Columns.Contains("Rate20_Id") && drow["Rate20_Id"].ToString() != "")
                    {
                        dr = DOAShip20.NewRow();
                        rate = 20;
                        dr["Rate"] = "20";
                    }
                    else if (dt.Columns.Contains("Land_Id") && drow["Land_Id"].ToString() != "")
                    { continue; }
                    else
                    { continue; }

                    // WDVFirstDay is first copied as given and then replaced by a sum when both
                    // opening values are present.
                    dr["WDVFirstDay"] = GetColValuedr(dt, drow, "WDVFirstDay");
                    dr["WDVFirstDayOfPrevYr"] = GetColValuedr(dt, drow, "WDVFirstDayOfPrevYr");
                    // Both values must be non-empty before Convert.ToInt64 is applied. For
                    // example, WDVFirstDay "1000" and WDVFirstDayOfPrevYr "250" store 1250 in
                    // WDVFirstDay, while WDVFirstDayOfPrevYr keeps 250.
                    if (dt.Columns.Contains("WDVFirstDayOfPrevYr") && GetColValuedr(dt, drow, "WDVFirstDayOfPrevYr") != "" && GetColValuedr(dt, drow, "WDVFirstDay") != "")
                    {
                        dr["WDVFirstDay"] = Convert.ToInt64(GetColValuedr(dt, drow, "WDVFirstDay")) + Convert.ToInt64(GetColValuedr(dt, drow, "WDVFirstDayOfPrevYr"));
                    }
                    dr["AdditionsGrThan180Days"] = GetColValuedr(dt, drow, "AdditionsGrThan180Days");
                    dr["RealizationTotalPeriod"] = GetColValuedr(dt, drow, "RealizationTotalPeriod");
                    dr["FullRateDeprAmt"] = GetColValuedr(dt, drow, "FullRateDeprAmt");
                    dr["AdditionsLessThan180Days"] = GetColValuedr(dt, drow, "AdditionsLessThan180Days");
                    // If the less-than-180-days column is missing, the value is read from
                    // RealizationPeriodDuringYear into the same output column.
                    if (dt.Columns.Contains("RealizationPeriodLessThan180days"))
                        dr["RealizationPeriodLessThan180days"] = GetColValuedr(dt, drow, "RealizationPeriodLessThan180days");
                    else
                        dr["RealizationPeriodLessThan180days"] = GetColValuedr(dt, drow, "RealizationPeriodDuringYear");
                    dr["HalfRateDeprAmt"] = GetColValuedr(dt, drow, "HalfRateDeprAmt");
                    dr["DepreciationAtFullRate"] = GetColValuedr(dt, drow, "DepreciationAtFullRate");
                    dr["DepreciationAtHalfRate"] = GetColValuedr(dt, drow, "DepreciationAtHalfRate");
                    dr["AddlnDeprOnGT180DayAdditions"] = GetColValuedr(dt, drow, "AddlnDeprOnGT180DayAdditions");
                    // For FormNo 5 or 6 only the less-than-180-day additional depreciation is
                    // copied, and AddlnDeprOnAssetLessThan180Days is left unassigned.
                    if (FormNo == 5 || FormNo == 6)
                        dr["AddlnDeprOnLessThan180DayAdditions"] = GetColValuedr(dt, drow, "AddlnDeprOnLessThan180DayAdditions");
                    else
                    {
                        // When the input has AddlnDeprDuringYearAdditions, the mapping shifts by
                        // one. The during-year value fills the less-than-180-day output column,
                        // and the source's less-than-180-day value moves to
                        // AddlnDeprOnAssetLessThan180Days.
                        if (dt.Columns.Contains("AddlnDeprDuringYearAdditions"))
                        {
                            dr["AddlnDeprOnLessThan180DayAdditions"] = GetColValuedr(dt, drow, "AddlnDeprDuringYearAdditions");
                            dr["AddlnDeprOnAssetLessThan180Days"] = GetColValuedr(dt, drow, "AddlnDeprOnLessThan180DayAdditions");
                        }
                        else
                        {
                            // Without the during-year column, both values are copied under their
                            // own names.
                            dr["AddlnDeprOnLessThan180DayAdditions"] = GetColValuedr(dt, drow, "AddlnDeprOnLessThan180DayAdditions");
                            dr["AddlnDeprOnAssetLessThan180Days"] = GetColValuedr(dt, drow, "AddlnDeprOnAssetLessThan180Days");
                        }
                    }
                    dr["TotalDepreciation"] = GetColValuedr(dt, drow, "TotalDepreciation");
                    dr["ExpdrOnTrforSaleAsset"] = GetColValuedr(dt, drow, "ExpdrOnTrforSaleAsset");
                    dr["CapGainUs50"] = GetColValuedr(dt, drow, "CapGainUs50");
                    dr["WDVLastDay"] = GetColValuedr(dt, drow, "WDVLastDay");

                    // Routing repeats the decision made at the top of the loop, so each row goes
                    // to the table whose NewRow created it. Adding a row to a different table
                    // would throw, because a DataRow belongs to the table that made it.
                    if (rate == 15)
                    {
                        DPM15.Rows.Add(dr);
                        DPM15.AcceptChanges();
                    }
                    else if (rate == 30)
                    {
                        DPM30.Rows.Add(dr);
                        DPM30.AcceptChanges();
                    }
                    else if (rate == 40 || rate == 45)
                    {
                        DPM40.Rows.Add(dr);
                        DPM40.AcceptChanges();
                    }
                    else if (rate == 50)
                    {
                        DPM50.Rows.Add(dr);
                        DPM50.AcceptChanges();
                    }
                    else if (rate == 60)
                    {
                        DPM60.Rows.Add(dr);
                        DPM60.AcceptChanges();
                    }
                    else if (rate == 80)
                    {
                        DPM80.Rows.Add(dr);
                        DPM80.AcceptChanges();
                    }
                    else if (rate == 100 && rs == "PLANT")
                    {
                        DPM100.Rows.Add(dr);
                        DPM100.AcceptChanges();
                    }
                    else if (rate == 100 && rs == "BUILD")
                    {
                        DOABuild100.Rows.Add(dr);
                        DOABuild100.AcceptChanges();
                    }
                    else if (rate == 5)
                    {
                        DOABuild5.Rows.Add(dr);
                        DOABuild5.AcceptChanges();
                    }
                    else if (rate == 10 && rs == "BUILD")
                    {
                        DOABuild10.Rows.Add(dr);
                        DOABuild10.AcceptChanges();
                    }
                    else if (rate == 10 && rs == "FURNI")
                    {
                        DOAFurni10.Rows.Add(dr);
                        DOAFurni10.AcceptChanges();
                    }
                    else if (rate == 25)
                    {
                        DOAasset25.Rows.Add(dr);
                        DOAasset25.AcceptChanges();
                    }
                    else if (rate == 20)
                    {
                        // Each add is followed by AcceptChanges on that table, so every returned
                        // table has its rows marked Unchanged.
                        DOAShip20.Rows.Add(dr);
                        DOAShip20.AcceptChanges();
                    }
                }
            }
        }
    }
}
