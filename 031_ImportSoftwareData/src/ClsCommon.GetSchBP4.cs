/*
 * Flattens the business-income schedule of a parsed return DataSet into a DataTable holding at
 * most one row. GetSchBP4 builds a table from a fixed column list and returns it empty unless an
 * ITR3ScheduleBP or ITR4ScheduleBP table with rows is present. Otherwise it fills one row from a
 * set of source tables, each read only when it is present. Values are fetched through GetColValue
 * and written into the member row dr, which belongs to the class rather than to this method. The
 * member Assyear, compared against 2018, decides whether five extra breakup columns are read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using XmlToDataSet;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Ionic.Zip;
using System.Web.Script.Serialization;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;
using MySql.Data.MySqlClient;
using Ionic.Zlib;
using NativeExcel;



namespace ImportSoftwareData
{
    public partial class ClsCommon:ReadDataItr
    {
        /// <summary>
        /// Returns a table with no rows when neither ITR schedule table has rows, and exactly one
        /// row otherwise. A null Ds throws at the first Ds.Tables access, since nothing checks it
        /// first.
        /// </summary>
        public DataTable GetSchBP4(DataSet Ds)
        {
            DataTable dt4;
            // The output column names. Their order here does not matter, because every write below
            // looks its column up by name. Each name written through dr must be a column of the
            // table GetTableStructure returns, or the DataRow indexer throws ArgumentException.
            string[] scheduleItems4 = new string[] {   "ProfBfrTaxPL",
            "NetPLFromSpecBus",
            "NetPLFromSpecifiedBus",
            "IncRecCredPLOthHeads",
            "IncRecCredPLOthHeadsHP",
            "IncRecCredPLOthHeadsCG",
            "IncRecCredPLOthHeadsSL",
            "PLUs44sChapXIIG",
            "FirmShareInc",
 "AOPBOISharInc",
 "OthExempInc",
"TotExempIncPL",
"BalancePLOthThanSpecBus",
"ExpDebToPLOthHeads",
"ExpDebToPLOthHeadsHP",
"ExpDebToPLOthHeadsCG",
"ExpDebToPLOthHeadsSL",
"ExpDebToPLExemptInc",
"TotExpDebPL",
"AdjustedPLOthThanSpecBus",
"DepreciationDebPLCosAct",
"DepreciationAllowUs32_1_ii",
"DepreciationAllowUs32_1_i",
"TotDeprAllowITAct",
"AdjustPLAfterDeprOthSpecInc",
"AmtDebPLDisallowUs36",
"AmtDebPLDisallowUs37",
"AmtDebPLDisallowUs40",
"AmtDebPLDisallowUs40A",
"AmtDebPLDisallowUs43B",
"InterestDisAllowUs23SMEAct",
"DeemIncUs41",
"DeemIncUs3380HHD80IA",
"OthItemDisallowUs28To44DA",
"AnyOthIncNotInclInExpDisallowPL",
"TotAfterAddToPLDeprOthSpecInc",
"DeductUs32_1_iii",
"DebPLUs35ExcessAmt",
"AmtDisallUs40NowAllow",
"AmtDisallUs43BNowAllow",
"DebPL35ACAmt",
"AmtAllowUs35ACt",
"ExcessAmtDeduct35AC",
"AnyOthAmtAllDeduct",
"TotDeductionAmts",
"PLAftAdjDedBusOthThanSpec",
"Section44AD",
"Section44AE",
"Section44AF",
"Section44B",
"Section44BB",
"Section44BBA",
"Section44BBB",
"Section44D",
"Section44DA",
"ChapterXIIG",
"FirstSchTAct",
"TotDeemedProfitBusUs",
"ProfitLossBfrDeductUs10s",
"Section10A",
"Section10AA",
"Section10B",
"Section10BA",
"TotDeductionUs10s",
"NetPLAftAdjBusOthThanSpec",
"NetPLBusOthThanSpec7A7B7C",
"NetPLFrmSpecBus",
"AdditionUs28to44DA",
"DeductUs28to44DA",
"AdjustedPLFrmSpecuBus",
"NetPLFrmSpecifiedBus",
"DeductionUs35AD",
"PLFrmSpecifiedBus",
"IncChrgUnHdProftGain",
"AddSec28to44DA",
"DedSec28to44DAOTDedSec35AD",
"ProfitLossSpecifiedBusiness",
"Section44ADA",
"AnyOthIncNotInclInSalary",
"AnyOthIncNotInclInBonus",
"AnyOthIncNotInclInCommission",
"AnyOthIncNotInclInInterest",
"AnyOthIncNotInclInOthers"};
            // The table is named ScheduleBP and built from the list above. The same table object
            // is returned whether or not the guard below lets a row be added.
            dt4 = GetTableStructure("ScheduleBP", scheduleItems4);
           

            // Each table is tested with Contains before Rows.Count, because indexing Tables with
            // an unknown name gives null and reading Rows on it would throw. When neither table
            // holds rows, all the source tables below are ignored even if they have data. For
            // example, a DataSet holding only a one-row ITR4ScheduleBP passes this guard, and
            // IncChrgUnHdProftGain is then read from that table.
            if (((Ds.Tables.Contains("ITR4ScheduleBP") && Ds.Tables["ITR4ScheduleBP"].Rows.Count > 0))
                  || ((Ds.Tables.Contains("ITR3ScheduleBP") && Ds.Tables["ITR3ScheduleBP"].Rows.Count > 0)))
                {
               
                // dr is a class member, not a local, so each call replaces whatever row it held
                // before. NewRow gives a detached row with the table's schema, and the row joins
                // the table only at Rows.Add.
                dr = dt4.NewRow();
                // The ITR3 table wins whenever it has rows. The ITR4 table is read only when no
                // ITR3 table with rows exists. Like the guard above, this branch checks row counts.
                if (Ds.Tables.Contains("ITR3ScheduleBP") && Ds.Tables["ITR3ScheduleBP"].Rows.Count > 0)
                    dr["IncChrgUnHdProftGain"] = GetColValue(Ds.Tables["ITR3ScheduleBP"], 0, "IncChrgUnHdProftGain");
                else
                    dr["IncChrgUnHdProftGain"] = GetColValue(Ds.Tables["ITR4ScheduleBP"], 0, "IncChrgUnHdProftGain");

                // Most columns come from this table. If it is absent or empty, none of them are
                // set, and the two detail tables are not consulted either, since their checks sit
                // inside this block.
                if (Ds.Tables.Contains("BusinessIncOthThanSpec") && Ds.Tables["BusinessIncOthThanSpec"].Rows.Count > 0)
                {
                    dr["ProfBfrTaxPL"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "ProfBfrTaxPL");

                    dr["NetPLFromSpecBus"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "NetPLFromSpecBus");
                    dr["NetPLFromSpecifiedBus"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "NetPLFromSpecifiedBus");

                    // Written first as a fallback. When IncRecCredPLOthHeadDtls exists, its
                    // OtherSources value replaces this one, so the order of these two writes
                    // decides which value wins.
                    dr["IncRecCredPLOthHeads"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "IncRecCredPLOthHeads");
                    // Entered whenever the table exists, whatever its row count. The HP, CG and SL
                    // columns are filled only here, from HouseProperty, CapitalGains and Salary,
                    // so without this table they stay as NewRow left them.
                    if (Ds.Tables.Contains("IncRecCredPLOthHeadDtls"))
                    {
                        dr["IncRecCredPLOthHeads"] = GetColValue(Ds.Tables["IncRecCredPLOthHeadDtls"], 0, "OtherSources");
                        dr["IncRecCredPLOthHeadsHP"] = GetColValue(Ds.Tables["IncRecCredPLOthHeadDtls"], 0, "HouseProperty");
                        dr["IncRecCredPLOthHeadsCG"] = GetColValue(Ds.Tables["IncRecCredPLOthHeadDtls"], 0, "CapitalGains");
                        dr["IncRecCredPLOthHeadsSL"] = GetColValue(Ds.Tables["IncRecCredPLOthHeadDtls"], 0, "Salary");
                    }
                    dr["PLUs44sChapXIIG"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "PLUs44sChapXIIG");

                    dr["BalancePLOthThanSpecBus"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "BalancePLOthThanSpecBus");

                    // Same fallback-then-override pattern as the credited income above. Here
                    // ExpDebToPLOthHeadDtls supplies OtherSources for the total and also fills the
                    // HP, CG and SL columns.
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
                    dr["OthItemDisallowUs28To44DA"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "OthItemDisallowUs28To44DA");

                    dr["AnyOthIncNotInclInExpDisallowPL"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AnyOthIncNotInclInExpDisallowPL");

                    // The five breakup columns are read only when Assyear is 2018 or greater; for
                    // 2017 they keep their NewRow values. The total
                    // AnyOthIncNotInclInExpDisallowPL above is copied in every year.
                    if (Assyear >= 2018)
                    {
                        dr["AnyOthIncNotInclInSalary"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AnyOthIncNotInclInSalary");
                        dr["AnyOthIncNotInclInBonus"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AnyOthIncNotInclInBonus");
                        dr["AnyOthIncNotInclInCommission"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AnyOthIncNotInclInCommission");
                        dr["AnyOthIncNotInclInInterest"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AnyOthIncNotInclInInterest");
                        dr["AnyOthIncNotInclInOthers"] = GetColValue(Ds.Tables["BusinessIncOthThanSpec"], 0, "AnyOthIncNotInclInOthers");
                    }
                    
                    // The remaining totals and deductions come from the same source table under
                    // identical names. Adding one means adding the name to the column list at the
                    // top and a matching line in this block.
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
                }
            
                // Each block from here on is independent. A missing or empty table leaves only its
                // own columns unset. The blocks can run in any order because no two of them write
                // the same column, and none of them overlaps the BusinessIncOthThanSpec block.
                if (Ds.Tables.Contains("IncCredPL") && Ds.Tables["IncCredPL"].Rows.Count > 0)
                {
                    dr["FirmShareInc"] = GetColValue(Ds.Tables["IncCredPL"], 0, "FirmShareInc");
                    dr["AOPBOISharInc"] = GetColValue(Ds.Tables["IncCredPL"], 0, "AOPBOISharInc");
                    dr["OthExempInc"] = GetColValue(Ds.Tables["IncCredPL"], 0, "OthExempInc");
                    dr["TotExempIncPL"] = GetColValue(Ds.Tables["IncCredPL"], 0, "TotExempIncPL");
                }

                // Depreciation under the Income Tax Act comes from this table.
                // DepreciationDebPLCosAct, the figure debited to profit and loss, is read from
                // BusinessIncOthThanSpec above instead.
                if (Ds.Tables.Contains("DepreciationAllowITAct32") && Ds.Tables["DepreciationAllowITAct32"].Rows.Count > 0)
                {
                    dr["DepreciationAllowUs32_1_ii"] = GetColValue(Ds.Tables["DepreciationAllowITAct32"], 0, "DepreciationAllowUs32_1_ii");
                    dr["DepreciationAllowUs32_1_i"] = GetColValue(Ds.Tables["DepreciationAllowITAct32"], 0, "DepreciationAllowUs32_1_i");
                    dr["TotDeprAllowITAct"] = GetColValue(Ds.Tables["DepreciationAllowITAct32"], 0, "TotDeprAllowITAct");
                }
                if (Ds.Tables.Contains("DeductUs35AC") && Ds.Tables["DeductUs35AC"].Rows.Count > 0)
                {
                    dr["DebPL35ACAmt"] = GetColValue(Ds.Tables["DeductUs35AC"], 0, "DebPL35ACAmt");
                    dr["AmtAllowUs35ACt"] = GetColValue(Ds.Tables["DeductUs35AC"], 0, "AmtAllowUs35ACt");
                    dr["ExcessAmtDeduct35AC"] = GetColValue(Ds.Tables["DeductUs35AC"], 0, "ExcessAmtDeduct35AC");
                }
                // Section44ADA is written here although it sits near the end of the column list.
                // Its position in that list has no effect on a write by name.
                if (Ds.Tables.Contains("DeemedProfitBusUs") && Ds.Tables["DeemedProfitBusUs"].Rows.Count > 0)
                {
                    dr["Section44AD"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44AD");
                    dr["Section44ADA"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44ADA");
                    dr["Section44AE"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44AE");
                    dr["Section44AF"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44AF");
                    dr["Section44B"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44B");
                    dr["Section44BB"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44BB");
                    dr["Section44BBA"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44BBA");
                    dr["Section44BBB"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44BBB");
                    dr["Section44D"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44D");
                    dr["Section44DA"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "Section44DA");
                    dr["ChapterXIIG"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "ChapterXIIG");
                    dr["FirstSchTAct"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "FirstSchTAct");
                    dr["TotDeemedProfitBusUs"] = GetColValue(Ds.Tables["DeemedProfitBusUs"], 0, "TotDeemedProfitBusUs");
                }
                if (Ds.Tables.Contains("DeductionUs10s") && Ds.Tables["DeductionUs10s"].Rows.Count > 0)
                {
                    dr["Section10A"] = GetColValue(Ds.Tables["DeductionUs10s"], 0, "Section10A");
                    dr["Section10AA"] = GetColValue(Ds.Tables["DeductionUs10s"], 0, "Section10AA");
                    dr["TotDeductionUs10s"] = GetColValue(Ds.Tables["DeductionUs10s"], 0, "TotDeductionUs10s");
                }
                // NetPLFrmSpecBus here and NetPLFromSpecBus above are separate columns with
                // separate sources. The two spellings must not be merged.
                if (Ds.Tables.Contains("SpecBusinessInc") && Ds.Tables["SpecBusinessInc"].Rows.Count > 0)
                {
                    dr["NetPLFrmSpecBus"] = GetColValue(Ds.Tables["SpecBusinessInc"], 0, "NetPLFrmSpecBus");
                    dr["AdditionUs28to44DA"] = GetColValue(Ds.Tables["SpecBusinessInc"], 0, "AdditionUs28to44DA");
                    dr["DeductUs28to44DA"] = GetColValue(Ds.Tables["SpecBusinessInc"], 0, "DeductUs28to44DA");
                    dr["AdjustedPLFrmSpecuBus"] = GetColValue(Ds.Tables["SpecBusinessInc"], 0, "AdjustedPLFrmSpecuBus");
                }
                // DeductionUs35AD is read from this table, next to the specified-business profit
                // figures.
                if (Ds.Tables.Contains("SpecifiedBusinessInc") && Ds.Tables["SpecifiedBusinessInc"].Rows.Count > 0)
                {
                    dr["NetPLFrmSpecifiedBus"] = GetColValue(Ds.Tables["SpecifiedBusinessInc"], 0, "NetPLFrmSpecifiedBus");
                    dr["AddSec28to44DA"] = GetColValue(Ds.Tables["SpecifiedBusinessInc"], 0, "AddSec28to44DA");
                    dr["DedSec28to44DAOTDedSec35AD"] = GetColValue(Ds.Tables["SpecifiedBusinessInc"], 0, "DedSec28to44DAOTDedSec35AD");
                    dr["ProfitLossSpecifiedBusiness"] = GetColValue(Ds.Tables["SpecifiedBusinessInc"], 0, "ProfitLossSpecifiedBusiness");
                    dr["DeductionUs35AD"] = GetColValue(Ds.Tables["SpecifiedBusinessInc"], 0, "DeductionUs35AD");
                    dr["PLFrmSpecifiedBus"] = GetColValue(Ds.Tables["SpecifiedBusinessInc"], 0, "PLFrmSpecifiedBus");
                }

                // The row joins the table only here, after every block has run. An exception from
                // any GetColValue call above leaves dt4 without a row and passes straight to the
                // caller, because nothing here catches it.
                dt4.Rows.Add(dr);
                // AcceptChanges marks the new row Unchanged instead of Added. GetChanges then
                // reports nothing, and a DataAdapter Update would not insert the row, so callers
                // must read it from Rows.
                dt4.AcceptChanges();
            }

            // The table holds zero rows or one row, never more, because at most one row is added
            // per call.
            return dt4;
        }

    }
}
