/*
 * Reads the ITR3ScheduleBP object from the loaded JSON, or the ITR4ScheduleBP object when no ITR3
 * token is returned, and flattens it into a DataTable named ScheduleBP that holds at most one row.
 * The top-level fields of the BusinessIncOthThanSpec block are copied straight into same-named
 * columns. Each optional nested group inside that block (income and expense details, exempt
 * income, depreciation, deemed profit, speculative and specified business) fills its own columns
 * only when has_property reports it. The row is built in the member dr, which is not declared in
 * this method, then added and committed before the table is returned.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        #region "Public Functions"
        #region "Function - GetSchBP4"
        /// <summary>
        /// Returns the column structure with no rows when neither schedule name is found, and one
        /// populated row otherwise. Every value is read through get_jprop_value&lt;decimal&gt;, so
        /// each column holds whatever that helper yields for a present or missing property. A
        /// missing nested group leaves its columns at the table's default.
        /// </summary>
        public DataTable GetSchBP4(JObject jITR)
        {
            // Every column name written into dr below must appear in this list, because assigning
            // a DataRow column that the table does not have throws at run time. Add a name here
            // before adding a new assignment.
            string[] fields = new string[] { "ProfBfrTaxPL", "NetPLFromSpecBus", "NetPLFromSpecifiedBus",
                "IncRecCredPLOthHeads","IncRecCredPLOthHeadsDividend","IncRecCredPLOthHeadsOtherThanDividend","IncRecCredPLOthHeadsHP","IncRecCredPLOthHeadsCG","IncRecCredPLOthHeadsSL", "PLUs44sChapXIIG", "FirmShareInc", "AOPBOISharInc",
                "OthExempInc","TotExempIncPL","BalancePLOthThanSpecBus","ExpDebToPLOthHeads","ExpDebToPLOthHeadsHP","ExpDebToPLOthHeadsCG","ExpDebToPLOthHeadsSL","ExpDebToPLExemptInc","TotExpDebPL","AdjustedPLOthThanSpecBus",
                "DepreciationDebPLCosAct","DepreciationAllowUs32_1_ii","DepreciationAllowUs32_1_i","TotDeprAllowITAct","AdjustPLAfterDeprOthSpecInc",
                "AmtDebPLDisallowUs36","AmtDebPLDisallowUs37","AmtDebPLDisallowUs40","AmtDebPLDisallowUs40A","AmtDebPLDisallowUs43B","InterestDisAllowUs23SMEAct","DeemIncUs41","DeemIncUs3380HHD80IA",
                "OthItemDisallowUs28To44DA","AnyOthIncNotInclInExpDisallowPL","TotAfterAddToPLDeprOthSpecInc",
                "DeductUs32_1_iii","DebPLUs35ExcessAmt","AmtDisallUs40NowAllow","AmtDisallUs43BNowAllow","DebPL35ACAmt","AmtAllowUs35ACt",
                "ExcessAmtDeduct35AC","AnyOthAmtAllDeduct","TotDeductionAmts","PLAftAdjDedBusOthThanSpec","Section44AD",
                "Section44AE","Section44AF","Section44B","Section44BB","Section44BBA","Section44BBB","Section44D","Section44DA","ChapterXIIG",
                "FirstSchTAct","TotDeemedProfitBusUs","ProfitLossBfrDeductUs10s","Section10A","Section10AA","Section10B","Section10BA",
                "TotDeductionUs10s","NetPLAftAdjBusOthThanSpec","NetPLBusOthThanSpec7A7B7C","NetPLFrmSpecBus","AdditionUs28to44DA",
                "DeductUs28to44DA","AdjustedPLFrmSpecuBus","NetPLFrmSpecifiedBus","DeductionUs35AD","PLFrmSpecifiedBus", "IncChrgUnHdProftGain",
                "AddSec28to44DA","DedSec28to44DAOTDedSec35AD","ProfitLossSpecifiedBusiness","Section44ADA",
                "AnyOthIncNotInclInSalary","AnyOthIncNotInclInBonus","AnyOthIncNotInclInCommission","AnyOthIncNotInclInInterest","AnyOthIncNotInclInOthers"};
            // The table is built before any lookup, so callers get the same columns whether or not
            // the return carries the schedule.
            DataTable dtblBP = GetTableStructure("ScheduleBP", fields);
            // ITR3 is tried first and ITR4 only when that returns null. A document holding both
            // therefore yields the ITR3 values. The path is written as a JSONPath
            // recursive-descent query on the schedule name.
            JToken jtTemp = get_jtoken("$..ITR3ScheduleBP");
            if (jtTemp == null)
            {
                jtTemp = get_jtoken("$..ITR4ScheduleBP");
            }
            // With neither schedule present, the table comes back with columns but zero rows, so
            // callers must check Rows.Count before reading row 0.
            if (jtTemp == null)
                return dtblBP;
            JObject jobj = jtTemp.ToObject<JObject>();
            // dr is a member of this class or its base rather than a local, so this call replaces
            // whatever row it held before.
            dr = dtblBP.NewRow();
            // This value sits directly on the schedule object, outside BusinessIncOthThanSpec. It
            // is filled even when that block is missing, and in that case it is the only column
            // this method sets.
            dr["IncChrgUnHdProftGain"] = get_jprop_value<decimal>(jobj, "IncChrgUnHdProftGain");
            if (has_property(jobj, "BusinessIncOthThanSpec"))
            {
                JObject jobjtemp = jobj.Property("BusinessIncOthThanSpec").Value.ToObject<JObject>();

                dr["ProfBfrTaxPL"] = get_jprop_value<decimal>(jobjtemp, "ProfBfrTaxPL");
                dr["NetPLFromSpecBus"] = get_jprop_value<decimal>(jobjtemp, "NetPLFromSpecBus");
                dr["NetPLFromSpecifiedBus"] = get_jprop_value<decimal>(jobjtemp, "NetPLFromSpecifiedBus");
                dr["IncRecCredPLOthHeads"] = get_jprop_value<decimal>(jobjtemp, "IncRecCredPLOthHeads");
                if (has_property(jobjtemp, "IncRecCredPLOthHeadDtls"))
                {
                    JObject jInc = jobjtemp.Property("IncRecCredPLOthHeadDtls").Value.ToObject<JObject>();

                    // The summary value read a few lines above is replaced here by the detail
                    // block's OtherSources entry. For example, a summary of 5000 with OtherSources
                    // 1200 leaves 1200 in IncRecCredPLOthHeads.
                    dr["IncRecCredPLOthHeads"] = get_jprop_value<decimal>(jInc, "OtherSources");
                    dr["IncRecCredPLOthHeadsOtherThanDividend"] = get_jprop_value<decimal>(jInc, "OtherThanDividend");
                    dr["IncRecCredPLOthHeadsHP"] = get_jprop_value<decimal>(jInc, "HouseProperty");
                    dr["IncRecCredPLOthHeadsCG"] = get_jprop_value<decimal>(jInc, "CapitalGains");
                    dr["IncRecCredPLOthHeadsSL"] = get_jprop_value<decimal>(jInc, "Salary");
                    // The Dividend and OtherThanDividend columns are filled only from this detail
                    // block and never from the parent object, so they stay at default when the
                    // block is absent.
                    dr["IncRecCredPLOthHeadsDividend"] = get_jprop_value<decimal>(jInc, "Dividend");
                }
                dr["PLUs44sChapXIIG"] = get_jprop_value<decimal>(jobjtemp, "PLUs44sChapXIIG");
                dr["BalancePLOthThanSpecBus"] = get_jprop_value<decimal>(jobjtemp, "BalancePLOthThanSpecBus");
                dr["ExpDebToPLOthHeads"] = get_jprop_value<decimal>(jobjtemp, "ExpDebToPLOthHeads");
                if (has_property(jobjtemp, "ExpDebToPLOthHeadDtls"))
                {
                    JObject jExp = jobjtemp.Property("ExpDebToPLOthHeadDtls").Value.ToObject<JObject>();
                    // This follows the same pattern as the income details. When
                    // ExpDebToPLOthHeadDtls exists, its OtherSources entry replaces the
                    // ExpDebToPLOthHeads value set just above, and the remaining heads go to their
                    // own columns. This block has no dividend split.
                    dr["ExpDebToPLOthHeads"] = get_jprop_value<decimal>(jExp, "OtherSources");
                    dr["ExpDebToPLOthHeadsHP"] = get_jprop_value<decimal>(jExp, "HouseProperty");
                    dr["ExpDebToPLOthHeadsCG"] = get_jprop_value<decimal>(jExp, "CapitalGains");
                    dr["ExpDebToPLOthHeadsSL"] = get_jprop_value<decimal>(jExp, "Salary");
                }
                dr["ExpDebToPLExemptInc"] = get_jprop_value<decimal>(jobjtemp, "ExpDebToPLExemptInc");
                dr["TotExpDebPL"] = get_jprop_value<decimal>(jobjtemp, "TotExpDebPL");
                dr["AdjustedPLOthThanSpecBus"] = get_jprop_value<decimal>(jobjtemp, "AdjustedPLOthThanSpecBus");
                dr["DepreciationDebPLCosAct"] = get_jprop_value<decimal>(jobjtemp, "DepreciationDebPLCosAct");
                dr["AdjustPLAfterDeprOthSpecInc"] = get_jprop_value<decimal>(jobjtemp, "AdjustPLAfterDeprOthSpecInc");
                dr["AmtDebPLDisallowUs36"] = get_jprop_value<decimal>(jobjtemp, "AmtDebPLDisallowUs36");
                dr["AmtDebPLDisallowUs37"] = get_jprop_value<decimal>(jobjtemp, "AmtDebPLDisallowUs37");
                dr["AmtDebPLDisallowUs40"] = get_jprop_value<decimal>(jobjtemp, "AmtDebPLDisallowUs40");
                dr["AmtDebPLDisallowUs40A"] = get_jprop_value<decimal>(jobjtemp, "AmtDebPLDisallowUs40A");
                dr["AmtDebPLDisallowUs43B"] = get_jprop_value<decimal>(jobjtemp, "AmtDebPLDisallowUs43B");
                dr["InterestDisAllowUs23SMEAct"] = get_jprop_value<decimal>(jobjtemp, "InterestDisAllowUs23SMEAct");
                dr["DeemIncUs41"] = get_jprop_value<decimal>(jobjtemp, "DeemIncUs41");
                dr["DeemIncUs3380HHD80IA"] = get_jprop_value<decimal>(jobjtemp, "DeemIncUs3380HHD80IA");
                dr["OthItemDisallowUs28To44DA"] = get_jprop_value<decimal>(jobjtemp, "OthItemDisallowUs28To44DA");
                dr["AnyOthIncNotInclInExpDisallowPL"] = get_jprop_value<decimal>(jobjtemp, "AnyOthIncNotInclInExpDisallowPL");
                // The five AnyOthIncNotInclIn items are flat properties of the same block and are
                // not grouped under a nested object.
                dr["AnyOthIncNotInclInSalary"] = get_jprop_value<decimal>(jobjtemp, "AnyOthIncNotInclInSalary");
                dr["AnyOthIncNotInclInBonus"] = get_jprop_value<decimal>(jobjtemp, "AnyOthIncNotInclInBonus");
                dr["AnyOthIncNotInclInCommission"] = get_jprop_value<decimal>(jobjtemp, "AnyOthIncNotInclInCommission");
                dr["AnyOthIncNotInclInInterest"] = get_jprop_value<decimal>(jobjtemp, "AnyOthIncNotInclInInterest");
                dr["AnyOthIncNotInclInOthers"] = get_jprop_value<decimal>(jobjtemp, "AnyOthIncNotInclInOthers");
                dr["TotAfterAddToPLDeprOthSpecInc"] = get_jprop_value<decimal>(jobjtemp, "TotAfterAddToPLDeprOthSpecInc");
                dr["DeductUs32_1_iii"] = get_jprop_value<decimal>(jobjtemp, "DeductUs32_1_iii");
                dr["DebPLUs35ExcessAmt"] = get_jprop_value<decimal>(jobjtemp, "DebPLUs35ExcessAmt");
                dr["AmtDisallUs40NowAllow"] = get_jprop_value<decimal>(jobjtemp, "AmtDisallUs40NowAllow");
                dr["AmtDisallUs43BNowAllow"] = get_jprop_value<decimal>(jobjtemp, "AmtDisallUs43BNowAllow");
                dr["AnyOthAmtAllDeduct"] = get_jprop_value<decimal>(jobjtemp, "AnyOthAmtAllDeduct");
                dr["TotDeductionAmts"] = get_jprop_value<decimal>(jobjtemp, "TotDeductionAmts");
                dr["PLAftAdjDedBusOthThanSpec"] = get_jprop_value<decimal>(jobjtemp, "PLAftAdjDedBusOthThanSpec");
                dr["ProfitLossBfrDeductUs10s"] = get_jprop_value<decimal>(jobjtemp, "ProfitLossBfrDeductUs10s");
                dr["NetPLAftAdjBusOthThanSpec"] = get_jprop_value<decimal>(jobjtemp, "NetPLAftAdjBusOthThanSpec");
                dr["NetPLBusOthThanSpec7A7B7C"] = get_jprop_value<decimal>(jobjtemp, "NetPLBusOthThanSpec7A7B7C");
                // Each nested group from here on is optional and independent. The groups write
                // disjoint columns, so one missing group leaves only its own columns unset, and
                // the groups could be read in any order.
                if (has_property(jobjtemp, "IncCredPL"))
                {
                    JObject jIncCrd = jobjtemp.Property("IncCredPL").Value.ToObject<JObject>();
                    dr["FirmShareInc"] = get_jprop_value<decimal>(jIncCrd, "FirmShareInc");
                    dr["AOPBOISharInc"] = get_jprop_value<decimal>(jIncCrd, "AOPBOISharInc");
                    dr["OthExempInc"] = get_jprop_value<decimal>(jIncCrd, "OthExempInc");
                    dr["TotExempIncPL"] = get_jprop_value<decimal>(jIncCrd, "TotExempIncPL");
                }
                if (has_property(jobjtemp, "DepreciationAllowITAct32"))
                {
                    // Depreciation allowed under section 32 comes from this group.
                    // DepreciationDebPLCosAct above is read from the parent block, so one can be
                    // present without the other.
                    JObject jDepAllow = jobjtemp.Property("DepreciationAllowITAct32").Value.ToObject<JObject>();
                    dr["DepreciationAllowUs32_1_ii"] = get_jprop_value<decimal>(jDepAllow, "DepreciationAllowUs32_1_ii");
                    dr["DepreciationAllowUs32_1_i"] = get_jprop_value<decimal>(jDepAllow, "DepreciationAllowUs32_1_i");
                    dr["TotDeprAllowITAct"] = get_jprop_value<decimal>(jDepAllow, "TotDeprAllowITAct");
                }
                if (has_property(jobjtemp, "DeemedProfitBusUs"))
                {
                    JObject jDeemProfit = jobjtemp.Property("DeemedProfitBusUs").Value.ToObject<JObject>();
                    // Section44ADA is assigned here although it sits near the end of the fields
                    // list. Assignment is by column name, so list order does not matter for
                    // filling the row.
                    dr["Section44AD"] = get_jprop_value<decimal>(jDeemProfit, "Section44AD");
                    dr["Section44ADA"] = get_jprop_value<decimal>(jDeemProfit, "Section44ADA");
                    dr["Section44AE"] = get_jprop_value<decimal>(jDeemProfit, "Section44AE");
                    dr["Section44AF"] = get_jprop_value<decimal>(jDeemProfit, "Section44AF");
                    dr["Section44B"] = get_jprop_value<decimal>(jDeemProfit, "Section44B");
                    dr["Section44BB"] = get_jprop_value<decimal>(jDeemProfit, "Section44BB");
                    dr["Section44BBA"] = get_jprop_value<decimal>(jDeemProfit, "Section44BBA");
                    dr["Section44BBB"] = get_jprop_value<decimal>(jDeemProfit, "Section44BBB");
                    dr["Section44D"] = get_jprop_value<decimal>(jDeemProfit, "Section44D");
                    dr["Section44DA"] = get_jprop_value<decimal>(jDeemProfit, "Section44DA");
                    dr["ChapterXIIG"] = get_jprop_value<decimal>(jDeemProfit, "ChapterXIIG");
                    dr["FirstSchTAct"] = get_jprop_value<decimal>(jDeemProfit, "FirstSchTAct");
                    dr["TotDeemedProfitBusUs"] = get_jprop_value<decimal>(jDeemProfit, "TotDeemedProfitBusUs");
                }
                if (has_property(jobjtemp, "SpecBusinessInc"))
                {
                    JObject jSpecBusines = jobjtemp.Property("SpecBusinessInc").Value.ToObject<JObject>();
                    // NetPLFrmSpecBus is a different column from NetPLFromSpecBus, which is read
                    // from the parent block. Both names are in the fields list and are filled
                    // independently.
                    dr["NetPLFrmSpecBus"] = get_jprop_value<decimal>(jSpecBusines, "NetPLFrmSpecBus");
                    dr["AdditionUs28to44DA"] = get_jprop_value<decimal>(jSpecBusines, "AdditionUs28to44DA");
                    dr["DeductUs28to44DA"] = get_jprop_value<decimal>(jSpecBusines, "DeductUs28to44DA");
                    dr["AdjustedPLFrmSpecuBus"] = get_jprop_value<decimal>(jSpecBusines, "AdjustedPLFrmSpecuBus");
                }
                if (has_property(jobjtemp, "SpecifiedBusinessInc"))
                {
                    JObject jSpecifiedBusinessIncome = jobjtemp.Property("SpecifiedBusinessInc").Value.ToObject<JObject>();
                    // Likewise, NetPLFrmSpecifiedBus is separate from NetPLFromSpecifiedBus on the
                    // parent block, and each keeps its own source value.
                    dr["NetPLFrmSpecifiedBus"] = get_jprop_value<decimal>(jSpecifiedBusinessIncome, "NetPLFrmSpecifiedBus");
                    dr["AddSec28to44DA"] = get_jprop_value<decimal>(jSpecifiedBusinessIncome, "AddSec28to44DA");
                    dr["DedSec28to44DAOTDedSec35AD"] = get_jprop_value<decimal>(jSpecifiedBusinessIncome, "DedSec28to44DAOTDedSec35AD");
                    dr["ProfitLossSpecifiedBusiness"] = get_jprop_value<decimal>(jSpecifiedBusinessIncome, "ProfitLossSpecifiedBusiness");
                    dr["DeductionUs35AD"] = get_jprop_value<decimal>(jSpecifiedBusinessIncome, "DeductionUs35AD");
                    dr["PLFrmSpecifiedBus"] = get_jprop_value<decimal>(jSpecifiedBusinessIncome, "PLFrmSpecifiedBus");
                }
            }

            // The row is added even when BusinessIncOthThanSpec is absent, so a found schedule
            // yields exactly one row.
            dtblBP.Rows.Add(dr);
            // AcceptChanges marks the new row Unchanged. GetChanges on this table then returns no
            // rows, and a data adapter update would not treat the row as an insert.
            dtblBP.AcceptChanges();
            return dtblBP;
        }
        #endregion
        #endregion
        #region "Public Properties"
        #region "Get Income Credited Other Exempt Income Details"
        /// <summary>
        /// This is a read-only accessor for _incDtls. GetSchBP4 does not assign or clear that
        /// field, so calling it does not change what this property returns.
        /// </summary>
        public DataTable IncCredPLOtherExmptIncDtls
        {
            get { return _incDtls; }
        }
        #endregion
        #endregion
    }
}
