/*
 * Flattens sections of a JSON return document into ADO.NET DataTables, each shaped first by
 * GetTableStructure from a list of column names. Each reader finds its section with get_jtoken
 * using a JSONPath that starts with recursive descent. When the section is missing it returns the
 * shaped table with no rows; otherwise it copies JSON properties into columns through
 * get_jprop_value, often under different names. The row being filled is held in the class field dr
 * and the exemption detail table in the field _incDtls, so every call reassigns this shared state.
 * GetDDT builds two tables and passes them on to SetScheduleDDT and SetScheduleBBS.
 */
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        /// <summary>
        /// BP 5.6
        /// </summary>
        /// <param name="jITR"></param>
        /// <returns></returns>
        public DataTable GetSchBP56(JObject jITR)
        {
            // Column names of the ScheduleBP table. The row is written by these names, so every
            // name assigned below must appear here, because the DataRow indexer throws for an
            // unknown column. A name listed here but never assigned keeps whatever value NewRow
            // gives it.
            string[] cols =  { "ProfBfrTaxPL", "NetPLFromSpecBus", "NetPLFromSpecifiedBus", "IncRecCredPLOthHeadsDividend", "IncRecCredPLOthHeadsOtherThanDividend", "IncRecCredPLOthHeads", "IncRecCredPLOthHeadsHP", 
                "IncRecCredPLOthHeadsCG", "IncRecCredPLOthHeadsSL", "PLUs44sChapXIIG", "FirmShareInc", "AOPBOISharInc", "OthExempInc", "TotExempIncPL", "BalancePLOthThanSpecBus", "ExpDebToPLOthHeads",
                "ExpDebToPLOthHeadsSL", "ExpDebToPLOthHeadsHP", "ExpDebToPLOthHeadsCG", "ExpDebToPLExemptInc", "ExpDebToPLExemptIncDisAllwUs14A", "TotExpDebPL", "AdjustedPLOthThanSpecBus", 
                "DepreciationDebPLCosAct", "DepreciationAllowUs32_1_ii", "DepreciationAllowUs32_1_i", "TotDeprAllowITAct", "AdjustPLAfterDeprOthSpecInc", "AmtDebPLDisallowUs36", "AmtDebPLDisallowUs37", 
                "AmtDebPLDisallowUs40", "AmtDebPLDisallowUs40A", "AmtDebPLDisallowUs43B", "InterestDisAllowUs23SMEAct", "DeemIncUs41", "DeemIncUs3380HHD80IA", "OthItemDisallowUs28To44DA", 
                "AnyOthIncNotInclInExpDisallowPL", "TotAfterAddToPLDeprOthSpecInc", "DeductUs32_1_iii", "DebPLUs35ExcessAmt", "AmtDisallUs40NowAllow", "AmtDisallUs43BNowAllow", "DebPL35ACAmt", 
                "AmtAllowUs35ACt", "ExcessAmtDeduct35AC", "AnyOthAmtAllDeduct", "TotDeductionAmts", "PLAftAdjDedBusOthThanSpec", "Section44AD", "Section44AE", "Section44AF", "Section44B", 
                "Section44BB", "Section44BBA", "Section44BBB", "Section44D", "Section44DA", "ChapterXIIG", "FirstSchTAct", "TotDeemedProfitBusUs", "ProfitLossBfrDeductUs10s", "Section10A", 
                "Section10AA", "Section10B","Section10BA","TotDeductionUs10s", "NetPLAftAdjBusOthThanSpec", "NetPLBusOthThanSpec7A7B7C", "NetPLFrmSpecBus", "AdditionUs28to44DA", "DeductUs28to44DA", 
                "AdjustedPLFrmSpecuBus", "NetPLFrmSpecifiedBus", "DeductionUs35AD", "IncChrgUnHdProftGain", "AddSec28to44DA", "DedSec28to44DAOTDedSec35AD", "ProfitLossSpecifiedBusiness",
                "PLFrmSpecifiedBusFinal", "AnyOthIncNotInclInSalary","AnyOthIncNotInclInBonus","AnyOthIncNotInclInCommission", 
                "AnyOthIncNotInclInInterest","AnyOthIncNotInclInOthers" ,"DeemIncUs43CA"

            };
            // The table is built before the lookup so that the early return below still hands back
            // every column, with no rows.
            DataTable dtBP = GetTableStructure("ScheduleBP", cols);

            // The "$.." prefix is JSONPath recursive descent, so CorpScheduleBP is matched at any
            // depth rather than only at the root.
            JToken bp = get_jtoken("$..CorpScheduleBP");
            // With no CorpScheduleBP section the result has zero rows. Otherwise exactly one row
            // is added at the end, even when none of the three sub-sections below exist.
            if (bp == null) return dtBP;
            // ToObject<JObject> needs the matched token to be a JSON object; an array or scalar
            // here makes the conversion throw.
            JObject corpScheduleBP = bp.ToObject<JObject>();
            // dr is a class field, not a local, so this row reference is shared with the other
            // readers and replaced on each call. Every sub-section below writes into this same
            // single row.
            dr = dtBP.NewRow();
            // Read from the top level of CorpScheduleBP, outside the three sub-sections.
            dr["IncChrgUnHdProftGain"] = get_jprop_value<decimal>(corpScheduleBP, "IncChrgUnHdProftGain");
            // Most columns come from BusinessIncOthThanSpec. When it is absent, those columns are
            // left unset and only the top-level value and the later sections fill the row.
            if (has_property(corpScheduleBP, "BusinessIncOthThanSpec"))
            {
                JObject bizIncOthThanSpec = corpScheduleBP.Property("BusinessIncOthThanSpec").Value.ToObject<JObject>();
                dr["ProfBfrTaxPL"] = get_jprop_value<decimal>(bizIncOthThanSpec, "ProfBfrTaxPL");
                dr["NetPLFromSpecBus"] = get_jprop_value<decimal>(bizIncOthThanSpec, "NetPLFromSpecBus");
                // The JSON name NetProfLossSpecifiedBus differs from the column name
                // NetPLFromSpecifiedBus, so keep the two sides apart when renaming either.
                dr["NetPLFromSpecifiedBus"] = get_jprop_value<decimal>(bizIncOthThanSpec, "NetProfLossSpecifiedBus");
                // Set here from the flat total, then overwritten by OtherSources at the detail
                // step below whenever IncRecCredPLOthHeadDtls is present, so the detail object
                // wins.
                dr["IncRecCredPLOthHeads"] = get_jprop_value<decimal>(bizIncOthThanSpec, "IncRecCredPLOthHeads");
                //for Backward compatibility
                if (has_property(bizIncOthThanSpec, "IncRecCredPLOthHeadDtls"))
                {
                    // When the detail object exists, its six fields are split across the per-head
                    // columns. Without it only the flat total above is stored and the per-head
                    // columns stay unset.
                    JObject objDivdNo = bizIncOthThanSpec.Property("IncRecCredPLOthHeadDtls").Value.ToObject<JObject>();
                    dr["IncRecCredPLOthHeadsDividend"] = get_jprop_value<decimal>(objDivdNo, "Dividend");
                    dr["IncRecCredPLOthHeadsOtherThanDividend"] = get_jprop_value<decimal>(objDivdNo, "OtherThanDividend");
                    dr["IncRecCredPLOthHeads"] = get_jprop_value<decimal>(objDivdNo, "OtherSources");
                    dr["IncRecCredPLOthHeadsHP"] = get_jprop_value<decimal>(objDivdNo, "HouseProperty");
                    dr["IncRecCredPLOthHeadsCG"] = get_jprop_value<decimal>(objDivdNo, "CapitalGains");
                    dr["IncRecCredPLOthHeadsSL"] = get_jprop_value<decimal>(objDivdNo, "Salary");
                }
                // The two JSON names are tried in order: PLUs44sChapXIIG first, and
                // PLUs44sChapXIIGOther only if the first is missing. If neither exists, the column
                // is not assigned at all.
                if (has_property(bizIncOthThanSpec, "PLUs44sChapXIIG")) dr["PLUs44sChapXIIG"] = get_jprop_value<decimal>(bizIncOthThanSpec, "PLUs44sChapXIIG");
                else if (has_property(bizIncOthThanSpec, "PLUs44sChapXIIGOther")) dr["PLUs44sChapXIIG"] =  get_jprop_value<decimal>(bizIncOthThanSpec, "PLUs44sChapXIIGOther");
                dr["BalancePLOthThanSpecBus"] = get_jprop_value<decimal>(bizIncOthThanSpec, "BalancePLOthThanSpecBus");
                // As with IncRecCredPLOthHeads, this flat value is replaced by the OtherSources
                // entry of ExpDebToPLOthHeadDtls when that object is present.
                dr["ExpDebToPLOthHeads"] = get_jprop_value<decimal>(bizIncOthThanSpec, "ExpDebToPLOthHeads");
                //For Backwar Compatibility
                if (has_property(bizIncOthThanSpec, "ExpDebToPLOthHeadDtls"))
                {
                    // Only four heads are copied from this object: into the SL, HP and CG columns
                    // and the ExpDebToPLOthHeads total column.
                    JObject objEDPLOH = bizIncOthThanSpec.Property("ExpDebToPLOthHeadDtls").Value.ToObject<JObject>();
                    dr["ExpDebToPLOthHeads"] = get_jprop_value<decimal>(objEDPLOH, "OtherSources");
                    dr["ExpDebToPLOthHeadsHP"] = get_jprop_value<decimal>(objEDPLOH, "HouseProperty");
                    dr["ExpDebToPLOthHeadsCG"] = get_jprop_value<decimal>(objEDPLOH, "CapitalGains");
                    dr["ExpDebToPLOthHeadsSL"] = get_jprop_value<decimal>(objEDPLOH, "Salary");
                }
                dr["ExpDebToPLExemptInc"] = get_jprop_value<decimal>(bizIncOthThanSpec, "ExpDebToPLExemptInc");
                dr["ExpDebToPLExemptIncDisAllwUs14A"] = get_jprop_value<decimal>(bizIncOthThanSpec, "ExpDebToPLExemptIncDisAllwUs14A");
                dr["TotExpDebPL"] = get_jprop_value<decimal>(bizIncOthThanSpec, "TotExpDebPL");
                dr["AdjustedPLOthThanSpecBus"] = get_jprop_value<decimal>(bizIncOthThanSpec, "AdjustedPLOthThanSpecBus");
                dr["DepreciationDebPLCosAct"] = get_jprop_value<decimal>(bizIncOthThanSpec, "DepreciationDebPLCosAct");
                
                dr["AdjustPLAfterDeprOthSpecInc"] = get_jprop_value<decimal>(bizIncOthThanSpec, "AdjustPLAfterDeprOthSpecInc");
                dr["AmtDebPLDisallowUs36"] = get_jprop_value<decimal>(bizIncOthThanSpec, "AmtDebPLDisallowUs36");
                dr["AmtDebPLDisallowUs37"] = get_jprop_value<decimal>(bizIncOthThanSpec, "AmtDebPLDisallowUs37");
                dr["AmtDebPLDisallowUs40"] = get_jprop_value<decimal>(bizIncOthThanSpec, "AmtDebPLDisallowUs40");
                dr["AmtDebPLDisallowUs40A"] = get_jprop_value<decimal>(bizIncOthThanSpec, "AmtDebPLDisallowUs40A");
                dr["AmtDebPLDisallowUs43B"] = get_jprop_value<decimal>(bizIncOthThanSpec, "AmtDebPLDisallowUs43B");
                dr["InterestDisAllowUs23SMEAct"] = get_jprop_value<decimal>(bizIncOthThanSpec, "InterestDisAllowUs23SMEAct");
                dr["DeemIncUs41"] = get_jprop_value<decimal>(bizIncOthThanSpec, "DeemIncUs41");
                dr["DeemIncUs3380HHD80IA"] = get_jprop_value<decimal>(bizIncOthThanSpec, "DeemIncUs3380HHD80IA");
                dr["DeemIncUs43CA"] = get_jprop_value<decimal>(bizIncOthThanSpec, "DeemIncUs43CA");
                //for Back Capatibilty 
                if (has_property(bizIncOthThanSpec, "OthItemDisallowUs28To44DA"))
                {
                    // OthItemDisallowUs28To44DA is preferred. OthItemDisallowUs28To44DB is read
                    // into the same column only when the first name is missing.
                    dr["OthItemDisallowUs28To44DA"] = get_jprop_value<decimal>(bizIncOthThanSpec, "OthItemDisallowUs28To44DA");
                }
                else if (has_property(bizIncOthThanSpec, "OthItemDisallowUs28To44DB"))
                {
                    dr["OthItemDisallowUs28To44DA"] = get_jprop_value<decimal>(bizIncOthThanSpec, "OthItemDisallowUs28To44DB");
                }
                dr["AnyOthIncNotInclInExpDisallowPL"] = get_jprop_value<decimal>(bizIncOthThanSpec, "AnyOthIncNotInclInExpDisallowPL");
                // These five columns take JSON fields ending in ExpDisallowPL, so the column names
                // do not match the JSON names; for example, SalaryExpDisallowPL lands in
                // AnyOthIncNotInclInSalary.
                dr["AnyOthIncNotInclInSalary"] = get_jprop_value<decimal>(bizIncOthThanSpec, "SalaryExpDisallowPL");
                dr["AnyOthIncNotInclInBonus"] = get_jprop_value<decimal>(bizIncOthThanSpec, "BonusExpDisallowPL");
                dr["AnyOthIncNotInclInCommission"] = get_jprop_value<decimal>(bizIncOthThanSpec, "CommissionExpDisallowPL");
                dr["AnyOthIncNotInclInInterest"] = get_jprop_value<decimal>(bizIncOthThanSpec, "InterestExpDisallowPL");
                dr["AnyOthIncNotInclInOthers"] = get_jprop_value<decimal>(bizIncOthThanSpec, "OthersExpDisallowPL");

                dr["TotAfterAddToPLDeprOthSpecInc"] = get_jprop_value<decimal>(bizIncOthThanSpec, "TotAfterAddToPLDeprOthSpecInc");

                dr["DeductUs32_1_iii"] = get_jprop_value<decimal>(bizIncOthThanSpec, "DeductUs32_1_iii");

                dr["DebPLUs35ExcessAmt"] = get_jprop_value<decimal>(bizIncOthThanSpec, "DebPLUs35ExcessAmt");
                
                dr["AmtDisallUs40NowAllow"] = get_jprop_value<decimal>(bizIncOthThanSpec, "AmtDisallUs40NowAllow");
                dr["AmtDisallUs43BNowAllow"] = get_jprop_value<decimal>(bizIncOthThanSpec, "AmtDisallUs43BNowAllow");
                
                dr["AnyOthAmtAllDeduct"] = get_jprop_value<decimal>(bizIncOthThanSpec, "AnyOthAmtAllDeduct");
                dr["TotDeductionAmts"] = get_jprop_value<decimal>(bizIncOthThanSpec, "TotDeductionAmts");
                dr["PLAftAdjDedBusOthThanSpec"] = get_jprop_value<decimal>(bizIncOthThanSpec, "PLAftAdjDedBusOthThanSpec");
                dr["ProfitLossBfrDeductUs10s"] = get_jprop_value<decimal>(bizIncOthThanSpec, "ProfitLossBfrDeductUs10s");
                dr["NetPLAftAdjBusOthThanSpec"] = get_jprop_value<decimal>(bizIncOthThanSpec, "NetPLAftAdjBusOthThanSpec");
                
                dr["NetPLBusOthThanSpec7A7B7C"] = get_jprop_value<decimal>(bizIncOthThanSpec, "NetPLBusOthThanSpec7A7B7C");
                // IncCredPL feeds the share-income and exempt-income columns, and its TotExempInc
                // field is stored under TotExempIncPL.
                if (has_property(bizIncOthThanSpec, "IncCredPL"))
                {
                    JObject incCrePL = bizIncOthThanSpec.Property("IncCredPL").Value.ToObject<JObject>();
                    dr["FirmShareInc"] = get_jprop_value<decimal>(incCrePL, "FirmShareInc");
                    dr["AOPBOISharInc"] = get_jprop_value<decimal>(incCrePL, "AOPBOISharInc");
                    dr["OthExempInc"] = get_jprop_value<decimal>(incCrePL, "OthExempInc");
                    dr["TotExempIncPL"] = get_jprop_value<decimal>(incCrePL, "TotExempInc");

                    if (has_property(incCrePL, "OtherExmptIncDtls"))
                    {
                        // _incDtls is a class field recreated on every call that reaches this
                        // point, so a later call drops the rows of an earlier one. When
                        // OtherExmptIncDtls is absent, the field is left as it was.
                        _incDtls = GetTableStructure("IncCredPLOtherExmptIncDtls", new DataColumn("OperatingRevenueName", typeof(string)), new DataColumn("OperatingRevenueAmt", typeof(decimal)));
                        // The property must hold a JSON array. Each element is cast to JObject and
                        // must carry both OperatingRevenueName and OperatingRevenueAmt, because
                        // Property returns null for a missing name and reading Value from that
                        // null throws.
                        var arrRows = incCrePL.Property("OtherExmptIncDtls").Value.ToObject<JArray>();
                        // One detail row is added per array element, in array order. An empty
                        // array leaves the table with its two columns and no rows.
                        for (var ctRow = 0; ctRow < arrRows.Count; ctRow++)
                        {
                            var item = (JObject)arrRows[ctRow];
                            var dr3 = _incDtls.NewRow();
                            dr3["OperatingRevenueName"] = item.Property("OperatingRevenueName").Value.ToObject<string>();
                            dr3["OperatingRevenueAmt"] = item.Property("OperatingRevenueAmt").Value.ToObject<decimal>();
                            _incDtls.Rows.Add(dr3);
                        }
                    }
                }

                // The three Us32 depreciation columns come from this nested object. When
                // DepreciationAllowITAct32 is missing, they stay unset.
                if (has_property(bizIncOthThanSpec, "DepreciationAllowITAct32"))
                {
                    JObject depAct32 = bizIncOthThanSpec.Property("DepreciationAllowITAct32").Value.ToObject<JObject>();
                    dr["DepreciationAllowUs32_1_ii"] = get_jprop_value<decimal>(depAct32, "DepreciationAllowUs32_1_ii");
                    dr["DepreciationAllowUs32_1_i"] = get_jprop_value<decimal>(depAct32, "DepreciationAllowUs32_1_i");
                    dr["TotDeprAllowITAct"] = get_jprop_value<decimal>(depAct32, "TotDeprAllowITAct");

                }

                // The lookup names must match the source properties exactly, so AmtAllowUs35ACt
                // keeps the JSON spelling.
                if (has_property(bizIncOthThanSpec, "DeductUs35AC"))
                {
                    JObject ded35ac = bizIncOthThanSpec.Property("DeductUs35AC").Value.ToObject<JObject>();
                    dr["DebPL35ACAmt"] = get_jprop_value<decimal>(ded35ac, "DebPL35ACAmt");
                    dr["AmtAllowUs35ACt"] = get_jprop_value<decimal>(ded35ac, "AmtAllowUs35ACt");
                    dr["ExcessAmtDeduct35AC"] = get_jprop_value<decimal>(ded35ac, "ExcessAmtDeduct35AC");

                }

                // Per-section amounts are copied name for name from DeemedProfitBusUs, apart from
                // FirstSchTAct below.
                if (has_property(bizIncOthThanSpec, "DeemedProfitBusUs"))
                {
                    JObject incOthSpc = bizIncOthThanSpec.Property("DeemedProfitBusUs").Value.ToObject<JObject>();
                    dr["Section44AD"] = get_jprop_value<decimal>(incOthSpc, "Section44AD");
                    dr["Section44AE"] = get_jprop_value<decimal>(incOthSpc, "Section44AE");
                    dr["Section44AF"] = get_jprop_value<decimal>(incOthSpc, "Section44AF");
                    dr["Section44B"] = get_jprop_value<decimal>(incOthSpc, "Section44B");
                    dr["Section44BB"] = get_jprop_value<decimal>(incOthSpc, "Section44BB");
                    dr["Section44BBA"] = get_jprop_value<decimal>(incOthSpc, "Section44BBA");
                    dr["Section44BBB"] = get_jprop_value<decimal>(incOthSpc, "Section44BBB");
                    dr["Section44D"] = get_jprop_value<decimal>(incOthSpc, "Section44D");
                    dr["Section44DA"] = get_jprop_value<decimal>(incOthSpc, "Section44DA");
                    dr["ChapterXIIG"] = get_jprop_value<decimal>(incOthSpc, "ChapterXIIG");
                    // FirstSchTAct takes the first of three JSON names that is present, tried in
                    // the order FirstSchTAct, FirstSchTActOther, FirstSchTActUs115B. With none
                    // present, the column is not assigned.
                    if (has_property(incOthSpc, "FirstSchTAct")) dr["FirstSchTAct"] = get_jprop_value<decimal>(incOthSpc, "FirstSchTAct");
                    else if (has_property(incOthSpc, "FirstSchTActOther")) dr["FirstSchTAct"] = get_jprop_value<decimal>(incOthSpc, "FirstSchTActOther");
                    else if (has_property(incOthSpc, "FirstSchTActUs115B")) dr["FirstSchTAct"] = get_jprop_value<decimal>(incOthSpc, "FirstSchTActUs115B");
                    dr["TotDeemedProfitBusUs"] = get_jprop_value<decimal>(incOthSpc, "TotDeemedProfitBusUs");
                }

                // Each value read from DeductionUs10s keeps the same name in the JSON and in the
                // table.
                if (has_property(bizIncOthThanSpec, "DeductionUs10s"))
                {
                    JObject ded10s = bizIncOthThanSpec.Property("DeductionUs10s").Value.ToObject<JObject>();
                    dr["Section10A"] = get_jprop_value<decimal>(ded10s, "Section10A");
                    dr["Section10AA"] = get_jprop_value<decimal>(ded10s, "Section10AA");
                    dr["TotDeductionUs10s"] = get_jprop_value<decimal>(ded10s, "TotDeductionUs10s");
                }

            }

            // SpecBusinessInc and IncSpecifiedBusiness are read independently of
            // BusinessIncOthThanSpec, so they still fill the row when that section is missing.
            if (has_property(corpScheduleBP, "SpecBusinessInc"))
            {
                JObject SpecBusinessInc = corpScheduleBP.Property("SpecBusinessInc").Value.ToObject<JObject>();

                // NetPLFrmSpecBus is a separate column from NetPLFromSpecBus set earlier; the two
                // names differ only by Frm versus From.
                dr["NetPLFrmSpecBus"] = get_jprop_value<decimal>(SpecBusinessInc, "NetPLFrmSpecBus");
                dr["DeductUs28to44DA"] = get_jprop_value<decimal>(SpecBusinessInc, "DeductUs28to44DA");
                dr["AdditionUs28to44DA"] = get_jprop_value<decimal>(SpecBusinessInc, "AdditionUs28to44DA");
                dr["AdjustedPLFrmSpecuBus"] = get_jprop_value<decimal>(SpecBusinessInc, "AdjustedPLFrmSpecuBus");
            }
            if (has_property(corpScheduleBP, "IncSpecifiedBusiness"))
            {
                JObject incSpecBiz = corpScheduleBP.Property("IncSpecifiedBusiness").Value.ToObject<JObject>();
                dr["NetPLFrmSpecifiedBus"] = get_jprop_value<decimal>(incSpecBiz, "NetPLFrmSpecifiedBus");
                dr["AddSec28to44DA"] = get_jprop_value<decimal>(incSpecBiz, "AddSec28to44DA");
                dr["DedSec28to44DAOTDedSec35AD"] = get_jprop_value<decimal>(incSpecBiz, "DedSec28to44DAOTDedSec35AD");
                dr["ProfitLossSpecifiedBusiness"] = get_jprop_value<decimal>(incSpecBiz, "ProfitLossSpecifiedBusiness");
                // DedSec35AD is stored as DeductionUs35AD, and ProfitLossSpecifiedBusFinal as
                // PLFrmSpecifiedBusFinal; the other four names in this block match their columns.
                dr["DeductionUs35AD"] = get_jprop_value<decimal>(incSpecBiz, "DedSec35AD");
                dr["PLFrmSpecifiedBusFinal"] = get_jprop_value<decimal>(incSpecBiz, "ProfitLossSpecifiedBusFinal");

            }
            // Until Rows.Add, the row is detached and would not appear in the returned table.
            dtBP.Rows.Add(dr);
            // AcceptChanges moves the row state from Added to Unchanged, so a later GetChanges
            // call or DataAdapter update will not treat it as a new row.
            dtBP.AcceptChanges();
            return dtBP;
        }

        /// <summary>
        /// 6
        /// </summary>
        /// <param name="jITR"></param>
        /// <returns></returns>
        public DataTable GetDirector(JObject jITR)
        {
            // Values are written by column name below, so the order of this list sets only the
            // table's column order.
            string[] cols = {
                "PersonName"
              , "AddrDetail"
              , "City"
              , "StateCode"
              , "PinCode"
              , "PAN"
              , "Designation"
              , "PRLlpId"
            };
            DataTable dtblKeyPerson = GetTableStructure("Director", cols);
            // KeyPersons is looked up under PartA_GEN2For6 anywhere in the document. A missing
            // list returns the table with its columns and no rows.
            JToken keyPG = get_jtoken("$..PartA_GEN2For6.KeyPersons");
            if (keyPG == null) return dtblKeyPerson;
            // The foreach casts each array element to JObject, so a non-object element throws
            // InvalidCastException. One row is added per element in array order, and duplicate
            // persons give duplicate rows.
            foreach (JObject item in keyPG.ToObject<JArray>())
            {
                // The shared dr field is reassigned for every person, so after the loop it points
                // at the last row added.
                dr = dtblKeyPerson.NewRow();
                dr["PersonName"] = get_jprop_value<string>(item, "PersonName");
                dr["Designation"] = get_jprop_value<string>(item, "Designation");
                // KeyPerPAN is stored in PAN and DirectorIdNo in PRLlpId; the JSON names differ
                // from the column names.
                dr["PAN"] = get_jprop_value<string>(item, "KeyPerPAN");
                dr["PRLlpId"] = get_jprop_value<string>(item, "DirectorIdNo");

                // The address object is optional per person. Without it the four address columns
                // are left unset, while the name, designation and ids are still stored. City is
                // read from CityOrTownOrDistrict.
                if (has_property(item, "AddressDetailWithZipCode")) 
                {
                    var objDirectorAddress = item.Property("AddressDetailWithZipCode").Value.ToObject<JObject>();
                    dr["AddrDetail"] = get_jprop_value<string>(objDirectorAddress, "AddrDetail");
                    dr["City"] = get_jprop_value<string>(objDirectorAddress, "CityOrTownOrDistrict");
                    dr["StateCode"] = get_jprop_value<string>(objDirectorAddress, "StateCode");
                    dr["PinCode"] = get_jprop_value<string>(objDirectorAddress, "PinCode");
                }
                dtblKeyPerson.Rows.Add(dr);
            }
            // As in GetSchBP56, rows are marked Unchanged before return.
            dtblKeyPerson.AcceptChanges();
            return dtblKeyPerson;
        }


        /// <summary>
        /// 7
        /// </summary>
        /// <param name="jITR"></param>
        /// <returns></returns>
        public DataTable GetShareholder(JObject jITR)
        {
            string[] cols = {
                "ShareHolderName"
              , "AddrDetail"
              , "City"
              , "StateCode"
              , "Pin"
              , "Share"
              , "PAN"
            };
            DataTable dtblShareHolder = GetTableStructure("ShareHolder", cols);

            // ShareHolderInfo sits beside KeyPersons under PartA_GEN2For6; with no list, the
            // shaped empty table is returned.
            JToken holders = get_jtoken("$..PartA_GEN2For6.ShareHolderInfo");
            if (holders == null) return dtblShareHolder;
            foreach (JObject item in holders.ToObject<JArray>())
            {
                dr = dtblShareHolder.NewRow();
                // The JSON names ShareHolderInfoName and ShareHolderPAN map to the columns
                // ShareHolderName and PAN.
                dr["ShareHolderName"] = get_jprop_value<string>(item, "ShareHolderInfoName");
                dr["PAN"] = get_jprop_value<string>(item, "ShareHolderPAN");
                // PercentageOfShare is read through get_jprop_value<string>, so no numeric parsing
                // happens here.
                dr["Share"] = get_jprop_value<string>(item, "PercentageOfShare");
                // Addresses use the same AddressDetailWithZipCode shape as in GetDirector, with
                // PinCode stored in the Pin column.
                if (has_property(item, "AddressDetailWithZipCode")) 
                {
                    JObject objShareAddr = item.Property("AddressDetailWithZipCode").Value.ToObject<JObject>();
                    dr["AddrDetail"] = get_jprop_value<string>(objShareAddr, "AddrDetail");
                    dr["City"] = get_jprop_value<string>(objShareAddr, "CityOrTownOrDistrict");
                    dr["StateCode"] = get_jprop_value<string>(objShareAddr, "StateCode");
                    dr["Pin"] = get_jprop_value<string>(objShareAddr, "PinCode");
                }

                dtblShareHolder.Rows.Add(dr);
            }
            dtblShareHolder.AcceptChanges();
            return dtblShareHolder;
        }


        /// <summary>
        /// 8
        /// </summary>
        /// <param name="jITR"></param>
        /// <returns></returns>
        public DataTable GetOwnershipInfo(JObject jITR)
        {
            string[] cols = {
                          "OwnerName"
                        , "AddrDetail"
                        , "City"
                        , "StateCode"
                        , "Pin"
                        , "Share"
                        , "OwnerPAN"

            };
            DataTable dtblOwnerInfo = GetTableStructure("OwnershipInfo", cols);

            // Follows the same pattern as GetShareholder, reading the OwnershipInfo list instead.
            JToken owners = get_jtoken("$..PartA_GEN2For6.OwnershipInfo");
            if (owners == null) return dtblOwnerInfo;
            foreach (JObject item in owners.ToObject<JArray>())
            {
                dr = dtblOwnerInfo.NewRow();
                dr["OwnerName"] = get_jprop_value<string>(item, "OwnerName");
                // OwnerPAN keeps its JSON name as the column name, unlike the PAN column of the
                // other readers.
                dr["OwnerPAN"] = get_jprop_value<string>(item, "OwnerPAN");
                dr["Share"] = get_jprop_value<string>(item, "PercentageOfShare");
                if (has_property(item, "AddressDetailWithZipCode"))
                {
                    JObject objShareAddr = item.Property("AddressDetailWithZipCode").Value.ToObject<JObject>();
                    dr["AddrDetail"] = get_jprop_value<string>(objShareAddr, "AddrDetail");
                    dr["City"] = get_jprop_value<string>(objShareAddr, "CityOrTownOrDistrict");
                    dr["StateCode"] = get_jprop_value<string>(objShareAddr, "StateCode");
                    dr["Pin"] = get_jprop_value<string>(objShareAddr, "PinCode");
                }
                dtblOwnerInfo.Rows.Add(dr);
            }
            dtblOwnerInfo.AcceptChanges();
            return dtblOwnerInfo;
        }


        /// <summary>
        /// 9, 10
        /// </summary>
        /// <param name="jITR"></param>
        /// <returns></returns>
        public void GetHoldingCompany(JObject jITR, out DataTable HoldingCompany, out DataTable SubsidiaryCompany)
        {
            // Both output tables share this one column list, so a column added here appears in
            // both.
            string[] cols = {
                  "CompName"
                , "CompPAN"
                , "AddrDetail"
                , "City"
                , "StateCode"
                , "Pin"
                , "CompSharePercent"
            };

            // Both out tables are created before any lookup, so the caller gets two shaped tables
            // even when HoldingStatus is absent.
            HoldingCompany = GetTableStructure("HoldingCompany", cols);
            SubsidiaryCompany = GetTableStructure("SubsidiaryCompany", cols);

            // The loop index picks the JSON list name. Each name here also needs a case in both
            // switch statements below; otherwise its values would be written into whatever row dr
            // last referred to, and that row would never be added.
            string[] arrFlds = { "HoldingCompDetail", "SubsidiaryCompDetail" };

            for (int i = 0; i < arrFlds.Length; i++)
            {

                // Builds paths such as "$..PartA_GEN2For6.HoldingStatus.HoldingCompDetail". A
                // missing list moves on to the next name instead of returning, so one absent list
                // does not stop the other.
                JToken comps = get_jtoken("$..PartA_GEN2For6.HoldingStatus." + arrFlds[i]);
                if (comps == null) continue;
                foreach (JObject item in comps.ToObject<JArray>())
                {
                    // Elements without a CompDetails property are skipped entirely and add no row.
                    if (item.Property("CompDetails") != null)
                    {
                        switch (arrFlds[i])
                        {
                            case "HoldingCompDetail":
                                // NewRow only builds a detached row with this table's columns; it
                                // joins the table at the second switch.
                                dr = HoldingCompany.NewRow();
                                break;
                            case "SubsidiaryCompDetail":
                                dr = SubsidiaryCompany.NewRow();
                                break;
                        }

                        // All company fields, including the address, sit inside CompDetails rather
                        // than on the list element itself.
                        JObject holdCompDetail = item.Property("CompDetails").Value.ToObject<JObject>();
                        dr["CompName"] = get_jprop_value<string>(holdCompDetail, "CompName");
                        dr["CompPAN"] = get_jprop_value<string>(holdCompDetail, "CompPAN");
                        dr["CompSharePercent"] = get_jprop_value<string>(holdCompDetail, "CompSharePercent");

                        if (has_property(holdCompDetail, "AddressDetailWithZipCode"))
                        {
                            JObject objShareAddr = holdCompDetail.Property("AddressDetailWithZipCode").Value.ToObject<JObject>();
                            dr["AddrDetail"] = get_jprop_value<string>(objShareAddr, "AddrDetail");
                            dr["City"] = get_jprop_value<string>(objShareAddr, "CityOrTownOrDistrict");
                            dr["StateCode"] = get_jprop_value<string>(objShareAddr, "StateCode");
                            dr["Pin"] = get_jprop_value<string>(objShareAddr, "PinCode");
                        }


                        // Each row is added to the table it was created from, because
                        // DataRowCollection.Add throws for a row made by another table, so the two
                        // switches must stay in step. No AcceptChanges follows, so these rows
                        // reach the caller in the Added state.
                        switch (arrFlds[i])
                        {
                            case "HoldingCompDetail":
                                HoldingCompany.Rows.Add(dr);
                                break;
                            case "SubsidiaryCompDetail":
                                SubsidiaryCompany.Rows.Add(dr);
                                break;
                        }
                    }
                }
            }

        }
        /// <summary>
        /// 11, 12, 13 DDT
        /// </summary>
        /// <param name="jITR"></param>
        /// <returns></returns>
        public void GetDDT(JObject jITR, string ClientId, ref DataTable DDT, ref DataTable BBS, ref DataTable DDTP)
        {

            // Columns for the DDT table, which is created here and passed to SetScheduleDDT.
            string[] colsDDT = {
                "DDT_Id", "SecUnderDividendDlrd", "DateOfDeclareDividProfDomesComp", "RateDividPrevYr", "AmtAnyDividDeclarOrPaid",
                "AmtRednAsPer115O1A", "IntPayUs115P", "AddLITPlusIntrestPayable", "TotalOfDDT", "TaxAndInterestPaid", "NetDDTPayableOrRefund",
                "AddLITPayUs115_O", "Surcharge", "EducationCess", "TotDDTPayable"
            };
            // DDT is a ref parameter, so assigning a new table here replaces whatever table the
            // caller passed in.
            DDT = GetTableStructure("DDT", colsDDT);
            // The literal 6 is passed as the ITRForm argument. DDT must be created first because
            // the callee receives this table object.
            SetScheduleDDT(jITR, DDT, 6);

            // BBS reuses several DDT column names, such as DateOfDeclareDividProfDomesComp,
            // TaxAndInterestPaid, Surcharge and EducationCess, in a table of its own.
            string[] colsBBS = {
                "BBS_Id", "DateOfDeclareDividProfDomesComp", "CmpBuyBckShrAmt", "CmpRecShrAmt", "CmpDistIncm",
                "IntPayUs115QB", "AddLITPlusIntrestPayable",
                "TotalOfBBS", "TaxAndInterestPaid", "NetBBSPayableOrRefund", "AddLITPayUs115QA", "Surcharge", "EducationCess", "TotBBSPayable"
            };
            // As with DDT, the caller's BBS variable is replaced through its ref parameter.
            BBS = GetTableStructure("BBS", colsBBS);

            // ClientId and DDTP are used only by this call. DDTP is passed on by ref without being
            // created here, so SetScheduleBBS can read or replace the caller's table.
            SetScheduleBBS(jITR, BBS, ClientId, ref DDTP, 6);
        }

        public void SetScheduleDDT(JObject jITR, DataTable DDTTable, int ITRForm)
        {
        }
    }
}
