/*
 * Flattens an imported return DataSet into fixed-shape DataTables for carried-forward losses,
 * specified persons, special-rate income and exempt income, and reads one extra list straight from
 * the source XML. GetDataCfl, GetDataMinor, GetDataSI and GetDataEI each get an empty table from
 * GetTableStructure with a fixed column list. They then fill it from named DataSet tables through
 * GetColValue or GetColValuedr, so a missing source table gives an empty table with the full
 * schema rather than an error. These four build rows in the class's shared dr member, so
 * interleaved calls on one instance would overwrite each other's working row.
 * GetScheduleEIOthersInc instead reloads the XML file named in the DataSet's XmlPath property and
 * replaces the shared resultSet, xmlDoc, nsmgr and parentXmlNode members as it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ImportSoftwareData;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.Xsl;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        //function for ScheduleCFL Details.........
        public DataTable GetDataCfl(DataSet Ds)
        {
            // Builds at most one row that spreads the loss schedule across year-suffixed columns:
            // suffix 8 holds the oldest carried-forward year and suffix 1 the year just before the
            // assessment year. Four summary groups follow the year columns.
            DataTable objCflJson;
            // The 116 names are eight blocks of 11 per-year columns (DT, HPLS, HPPTILossCF, BP,
            // BS, SF, ST, STCGPTILossCF, LT, LTCGPTILossCF, RACE with suffixes 8 down to 1), then
            // 28 summary columns: seven loss heads (HP, BP, BS, SF, ST, LT, RACE) times four
            // groups (LSTOT, LSA, LSCU, LSCF). Every dr["..."] assignment below must use a name
            // from this array, or the indexer throws.
            string[] columnX ={"DT8","HPLS8","HPPTILossCF8","BP8","BS8","SF8","ST8","STCGPTILossCF8","LT8","LTCGPTILossCF8","RACE8","DT7","HPLS7","HPPTILossCF7","BP7","BS7","SF7","ST7","STCGPTILossCF7","LT7","LTCGPTILossCF7","RACE7","DT6","HPLS6","HPPTILossCF6","BP6","BS6","SF6","ST6","STCGPTILossCF6","LT6","LTCGPTILossCF6","RACE6","DT5","HPLS5","HPPTILossCF5","BP5","BS5","SF5","ST5","STCGPTILossCF5","LT5","LTCGPTILossCF5","RACE5","DT4","HPLS4","HPPTILossCF4","BP4","BS4","SF4","ST4","STCGPTILossCF4","LT4","LTCGPTILossCF4","RACE4","DT3","HPLS3","HPPTILossCF3","BP3","BS3","SF3","ST3","STCGPTILossCF3","LT3","LTCGPTILossCF3","RACE3","DT2","HPLS2","HPPTILossCF2","BP2","BS2","SF2","ST2","STCGPTILossCF2","LT2","LTCGPTILossCF2","RACE2","DT1","HPLS1","HPPTILossCF1","BP1","BS1","SF1","ST1","STCGPTILossCF1","LT1","LTCGPTILossCF1","RACE1","HPLSTOT","HPLSA","HPLSCU","HPLSCF","BPLSTOT","BPLSA","BPLSCU","BPLSCF","BSLSTOT","BSLSA","BSLSCU","BSLSCF","SFLSTOT","SFLSA","SFLSCU","SFLSCF","STLSTOT","STLSA","STLSCU","STLSCF","LTLSTOT","LTLSA","LTLSCU","LTLSCF","RACELSTOT","RACELSA","RACELSCU","RACELSCF"};
            // The table name "CFL" and this column order are the whole output shape. If no data is
            // found, callers still get this empty schema back.
            objCflJson = GetTableStructure("CFL", columnX);
            // The ScheduleCFL table itself is never read. It only acts as a gate, so without it
            // the method returns the empty table even if the detail tables exist.
            if (Ds.Tables.Contains("ScheduleCFL"))
            {
                // At least one of the two detail tables must be present for a row to be created at
                // all. If only one exists, the columns fed by the other stay unset.
                if (Ds.Tables.Contains("CarryFwdLossDetail") || Ds.Tables.Contains("LossSummaryDetail"))
                {
                    // Only this single row is created. All year blocks and summary blocks write
                    // into it, so the result has zero rows or exactly one.
                    dr = objCflJson.NewRow();
                    // This array is reused by every block below. Each block reassigns it from
                    // Select before reading index 0, so a stale result from an earlier block is
                    // never read.
                    DataRow[] drsRdCfS = null;
                    if (Ds.Tables.Contains("CarryFwdLossDetail"))
                    {
                        // The column check comes before Select, because a filter naming a column
                        // the table lacks makes DataTable.Select throw instead of returning an
                        // empty array.
                        if (Ds.Tables["CarryFwdLossDetail"].Columns.Contains("LossCFFromPrev8thYearFromAY_Id")) 
                        {
                            // Select returns every row whose 8th-year id is zero or more. Rows
                            // where that column is null fail the comparison and are skipped. Only
                            // the first match is used: if two rows match, the second is ignored.
                            drsRdCfS = Ds.Tables["CarryFwdLossDetail"].Select("LossCFFromPrev8thYearFromAY_Id>=0");
                            if (drsRdCfS.Length > 0)
                            {
                                // Each year block reads the same eleven source columns from its
                                // selected row. Only the suffix of the target column changes, so
                                // the id column alone decides which year a detail row lands in.
                                // The "_Id" columns look like the parent keys that DataSet.ReadXml
                                // adds for nested elements.
                                dr["DT8"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "DateOfFiling");
                                dr["HPLS8"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "HPLossCF");
                                dr["BP8"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "BusLossOthThanSpecLossCF");
                                dr["BS8"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LossFrmSpecBusCF");
                                dr["SF8"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LossFrmSpecifiedBusCF");
                                dr["ST8"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "STCGLossCF");
                                dr["LT8"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LTCGLossCF");
                                dr["RACE8"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "OthSrcLossRaceHorseCF");
                                dr["HPPTILossCF8"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "HPPTILossCF");
                                dr["STCGPTILossCF8"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "STCGPTILossCF");
                                dr["LTCGPTILossCF8"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LTCGPTILossCF");
                            }
                        }
                        // Same pattern for the 7th year. A detail row is selected here only if its
                        // LossCFFromPrev7thYearFromAY_Id column holds a non-negative value.
                        if (Ds.Tables["CarryFwdLossDetail"].Columns.Contains("LossCFFromPrev7thYearFromAY_Id"))
                        {
                            drsRdCfS = Ds.Tables["CarryFwdLossDetail"].Select("LossCFFromPrev7thYearFromAY_Id>=0");
                            if (drsRdCfS.Length > 0)
                            {
                                dr["DT7"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "DateOfFiling");
                                dr["HPLS7"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "HPLossCF");
                                dr["BP7"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "BusLossOthThanSpecLossCF");
                                dr["BS7"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LossFrmSpecBusCF");
                                dr["SF7"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LossFrmSpecifiedBusCF");
                                dr["ST7"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "STCGLossCF");
                                dr["LT7"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LTCGLossCF");
                                dr["RACE7"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "OthSrcLossRaceHorseCF");
                                dr["HPPTILossCF7"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "HPPTILossCF");
                                dr["STCGPTILossCF7"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "STCGPTILossCF");
                                dr["LTCGPTILossCF7"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LTCGPTILossCF");
                            }
                        }
                        // Same pattern for the 6th year, writing the columns with suffix 6.
                        if (Ds.Tables["CarryFwdLossDetail"].Columns.Contains("LossCFFromPrev6thYearFromAY_Id"))
                        {
                            drsRdCfS = Ds.Tables["CarryFwdLossDetail"].Select("LossCFFromPrev6thYearFromAY_Id>=0");
                            if (drsRdCfS.Length > 0)
                            {
                                dr["DT6"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "DateOfFiling");
                                dr["HPLS6"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "HPLossCF");
                                dr["BP6"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "BusLossOthThanSpecLossCF");
                                dr["BS6"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LossFrmSpecBusCF");
                                dr["SF6"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LossFrmSpecifiedBusCF");
                                dr["ST6"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "STCGLossCF");
                                dr["LT6"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LTCGLossCF");
                                dr["RACE6"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "OthSrcLossRaceHorseCF");
                                dr["HPPTILossCF6"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "HPPTILossCF");
                                dr["STCGPTILossCF6"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "STCGPTILossCF");
                                dr["LTCGPTILossCF6"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LTCGPTILossCF");
                            }
                        }
                        // Same pattern for the 5th year, writing the columns with suffix 5.
                        if (Ds.Tables["CarryFwdLossDetail"].Columns.Contains("LossCFFromPrev5thYearFromAY_Id"))
                        {
                            drsRdCfS = Ds.Tables["CarryFwdLossDetail"].Select("LossCFFromPrev5thYearFromAY_Id>=0");
                            if (drsRdCfS.Length > 0)
                            {
                                dr["DT5"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "DateOfFiling");
                                dr["HPLS5"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "HPLossCF");
                                dr["BP5"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "BusLossOthThanSpecLossCF");
                                dr["BS5"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LossFrmSpecBusCF");
                                dr["SF5"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LossFrmSpecifiedBusCF");
                                dr["ST5"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "STCGLossCF");
                                dr["LT5"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LTCGLossCF");
                                dr["RACE5"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "OthSrcLossRaceHorseCF");
                                dr["HPPTILossCF5"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "HPPTILossCF");
                                dr["STCGPTILossCF5"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "STCGPTILossCF");
                                dr["LTCGPTILossCF5"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LTCGPTILossCF");
                            }
                        }
                        // Same pattern for the 4th year, writing the columns with suffix 4.
                        if (Ds.Tables["CarryFwdLossDetail"].Columns.Contains("LossCFFromPrev4thYearFromAY_Id"))
                        {
                            drsRdCfS = Ds.Tables["CarryFwdLossDetail"].Select("LossCFFromPrev4thYearFromAY_Id>=0");
                            if (drsRdCfS.Length > 0)
                            {
                                dr["DT4"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "DateOfFiling");
                                dr["HPLS4"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "HPLossCF");
                                dr["BP4"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "BusLossOthThanSpecLossCF");
                                dr["BS4"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LossFrmSpecBusCF");
                                dr["SF4"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LossFrmSpecifiedBusCF");
                                dr["ST4"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "STCGLossCF");
                                dr["LT4"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LTCGLossCF");
                                dr["RACE4"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "OthSrcLossRaceHorseCF");
                                dr["HPPTILossCF4"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "HPPTILossCF");
                                dr["STCGPTILossCF4"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "STCGPTILossCF");
                                dr["LTCGPTILossCF4"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LTCGPTILossCF");
                            }
                        }
                        // Same pattern for the 3rd year, writing the columns with suffix 3.
                        if (Ds.Tables["CarryFwdLossDetail"].Columns.Contains("LossCFFromPrev3rdYearFromAY_Id"))
                        {
                            drsRdCfS = Ds.Tables["CarryFwdLossDetail"].Select("LossCFFromPrev3rdYearFromAY_Id>=0");
                            if (drsRdCfS.Length > 0)
                            {
                                dr["DT3"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "DateOfFiling");
                                dr["HPLS3"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "HPLossCF");
                                dr["BP3"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "BusLossOthThanSpecLossCF");
                                dr["BS3"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LossFrmSpecBusCF");
                                dr["SF3"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LossFrmSpecifiedBusCF");
                                dr["ST3"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "STCGLossCF");
                                dr["LT3"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LTCGLossCF");
                                dr["RACE3"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "OthSrcLossRaceHorseCF");
                                dr["HPPTILossCF3"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "HPPTILossCF");
                                dr["STCGPTILossCF3"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "STCGPTILossCF");
                                dr["LTCGPTILossCF3"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LTCGPTILossCF");
                            }
                        }
                        // Same pattern for the 2nd year, writing the columns with suffix 2.
                        if (Ds.Tables["CarryFwdLossDetail"].Columns.Contains("LossCFFromPrev2ndYearFromAY_Id"))
                        {
                            drsRdCfS = Ds.Tables["CarryFwdLossDetail"].Select("LossCFFromPrev2ndYearFromAY_Id>=0");
                            if (drsRdCfS.Length > 0)
                            {
                                dr["DT2"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "DateOfFiling");
                                dr["HPLS2"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "HPLossCF");
                                dr["BP2"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "BusLossOthThanSpecLossCF");
                                dr["BS2"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LossFrmSpecBusCF");
                                dr["SF2"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LossFrmSpecifiedBusCF");
                                dr["ST2"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "STCGLossCF");
                                dr["LT2"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LTCGLossCF");
                                dr["RACE2"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "OthSrcLossRaceHorseCF");
                                dr["HPPTILossCF2"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "HPPTILossCF");
                                dr["STCGPTILossCF2"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "STCGPTILossCF");
                                dr["LTCGPTILossCF2"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LTCGPTILossCF");
                            }
                        }
                        // This id column has a different name pattern from the seven above, but it
                        // fills the suffix 1 columns. For example, a row with
                        // LossCFFromPrevYrToAY_Id = 0 feeds DT1, HPLS1 through LTCGPTILossCF1.
                        if (Ds.Tables["CarryFwdLossDetail"].Columns.Contains("LossCFFromPrevYrToAY_Id"))
                        {
                            drsRdCfS = Ds.Tables["CarryFwdLossDetail"].Select("LossCFFromPrevYrToAY_Id>=0");
                            if (drsRdCfS.Length > 0)
                            {
                                dr["DT1"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "DateOfFiling");
                                dr["HPLS1"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "HPLossCF");
                                dr["BP1"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "BusLossOthThanSpecLossCF");
                                dr["BS1"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LossFrmSpecBusCF");
                                dr["SF1"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LossFrmSpecifiedBusCF");
                                dr["ST1"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "STCGLossCF");
                                dr["LT1"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LTCGLossCF");
                                dr["RACE1"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "OthSrcLossRaceHorseCF");
                                dr["HPPTILossCF1"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "HPPTILossCF");
                                dr["STCGPTILossCF1"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "STCGPTILossCF");
                                dr["LTCGPTILossCF1"] = GetColValuedr(Ds.Tables["CarryFwdLossDetail"], drsRdCfS[0], "LTCGPTILossCF");
                            }
                        }
                    }
                    // The summary blocks read seven of the per-head loss columns and no
                    // DateOfFiling or PTI columns. The LSTOT, LSA, LSCU and LSCF groups therefore
                    // have no date or pass-through counterparts.
                    if (Ds.Tables.Contains("LossSummaryDetail"))
                    {
                        // The row tied to TotalOfBFLossesEarlierYrs_Id fills the LSTOT group, for
                        // example HPLossCF going to HPLSTOT.
                        if (Ds.Tables["LossSummaryDetail"].Columns.Contains("TotalOfBFLossesEarlierYrs_Id"))
                        {
                            drsRdCfS = Ds.Tables["LossSummaryDetail"].Select("TotalOfBFLossesEarlierYrs_Id>=0");
                            if (drsRdCfS.Length > 0)
                            {
                                dr["HPLSTOT"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "HPLossCF");
                                dr["BPLSTOT"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "BusLossOthThanSpecLossCF");
                                dr["BSLSTOT"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "LossFrmSpecBusCF");
                                dr["SFLSTOT"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "LossFrmSpecifiedBusCF");
                                dr["STLSTOT"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "STCGLossCF");
                                dr["LTLSTOT"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "LTCGLossCF");
                                dr["RACELSTOT"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "OthSrcLossRaceHorseCF");
                            }
                        }
                        // The row tied to AdjTotBFLossInBFLA_Id fills the LSA group. The selection
                        // rule matches the year blocks: non-null, non-negative id, first match
                        // only.
                        if (Ds.Tables["LossSummaryDetail"].Columns.Contains("AdjTotBFLossInBFLA_Id"))
                        {
                            drsRdCfS = Ds.Tables["LossSummaryDetail"].Select("AdjTotBFLossInBFLA_Id>=0");
                            if (drsRdCfS.Length > 0)
                            {
                                dr["HPLSA"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "HPLossCF");
                                dr["BPLSA"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "BusLossOthThanSpecLossCF");
                                dr["BSLSA"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "LossFrmSpecBusCF");
                                dr["SFLSA"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "LossFrmSpecifiedBusCF");
                                dr["STLSA"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "STCGLossCF");
                                dr["LTLSA"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "LTCGLossCF");
                                dr["RACELSA"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "OthSrcLossRaceHorseCF");
                            }
                        }
                        // The row tied to CurrentAYloss_Id fills the LSCU group.
                        if (Ds.Tables["LossSummaryDetail"].Columns.Contains("CurrentAYloss_Id"))
                        {
                            drsRdCfS = Ds.Tables["LossSummaryDetail"].Select("CurrentAYloss_Id>=0");

                            if (drsRdCfS.Length > 0)
                            {
                                dr["HPLSCU"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "HPLossCF");
                                dr["BPLSCU"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "BusLossOthThanSpecLossCF");
                                dr["BSLSCU"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "LossFrmSpecBusCF");
                                dr["SFLSCU"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "LossFrmSpecifiedBusCF");
                                dr["STLSCU"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "STCGLossCF");
                                dr["LTLSCU"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "LTCGLossCF");
                                dr["RACELSCU"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "OthSrcLossRaceHorseCF");
                            }
                        }
                        // The row tied to TotalLossCFSummary_Id fills the LSCF group. This is the
                        // last write before the row is committed.
                        if (Ds.Tables["LossSummaryDetail"].Columns.Contains("TotalLossCFSummary_Id"))
                        {
                            drsRdCfS = Ds.Tables["LossSummaryDetail"].Select("TotalLossCFSummary_Id>=0");

                            if (drsRdCfS.Length > 0)
                            {
                                dr["HPLSCF"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "HPLossCF");
                                dr["BPLSCF"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "BusLossOthThanSpecLossCF");
                                dr["BSLSCF"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "LossFrmSpecBusCF");
                                dr["SFLSCF"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "LossFrmSpecifiedBusCF");
                                dr["STLSCF"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "STCGLossCF");
                                dr["LTLSCF"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "LTCGLossCF");
                                dr["RACELSCF"] = GetColValuedr(Ds.Tables["LossSummaryDetail"], drsRdCfS[0], "OthSrcLossRaceHorseCF");
                            }
                        }
                    }
                    // The row is added even when no Select above matched. In that case every
                    // column is left at its default, but the table still has one row.
                    objCflJson.Rows.Add(dr);
                    // AcceptChanges marks the added row Unchanged, so consumers that look at
                    // RowState see committed data rather than Added.
                    objCflJson.AcceptChanges();
                }
            }
            // Returns either the empty schema or the single populated row.
            return objCflJson;
        }

        /// <summary>
        /// Copies each SpecifiedPerson row into the "Minor" table under shorter column names,
        /// keeping the source row order.
        /// </summary>
        public DataTable GetDataMinor(DataSet Ds)
        {
            DataTable objMinorJson;
            string[] columnX = { "PersonName", "PAN", "RelationShip", "Nature", "Amount" };
            objMinorJson = GetTableStructure("Minor", columnX);

            // The Rows.Count test keeps an existing but empty SpecifiedPerson table from entering
            // the loop. The result is then the empty five-column schema.
            if (Ds.Tables.Contains("SpecifiedPerson") && Ds.Tables["SpecifiedPerson"].Rows.Count > 0)
            {
                // Each source row produces one output row, so three specified persons give three
                // rows with indexes 0 to 2 read in turn.
                for (int rwCnt = 0; rwCnt < Ds.Tables["SpecifiedPerson"].Rows.Count; rwCnt++)
                {
                    // The shared dr member is reassigned on each pass. Each row is added to the
                    // table before the next NewRow replaces the reference.
                    dr = objMinorJson.NewRow();

                    // GetColValue reads by row index and source column name. The five source
                    // columns map one to one onto the five output columns.
                    dr["PersonName"] = GetColValue(Ds.Tables["SpecifiedPerson"], rwCnt, "SpecifiedPersonName");
                    dr["PAN"] = GetColValue(Ds.Tables["SpecifiedPerson"], rwCnt, "PANofSpecPerson");
                    dr["RelationShip"] = GetColValue(Ds.Tables["SpecifiedPerson"], rwCnt, "ReltnShip");
                    dr["Nature"] = GetColValue(Ds.Tables["SpecifiedPerson"], rwCnt, "NatureOfInc");
                    dr["Amount"] = GetColValue(Ds.Tables["SpecifiedPerson"], rwCnt, "AmtIncluded");

                    objMinorJson.Rows.Add(dr);
                    // AcceptChanges runs after every added row instead of once after the loop. It
                    // has the same end effect: every row ends in the Unchanged state.
                    objMinorJson.AcceptChanges();
                }

            }

            return objMinorJson;
        }


        //SPLINCOME
        public DataTable GetDataSI(DataSet Ds)
        {
            // Builds one "SPInc" row per SplCodeRateTax entry, except those whose section code is
            // excluded below.
            DataTable objSIJson;
            string[] columnX = { "SecCode", "SpRate", "Income", "Tax" };

            // The four output columns are the section code, its rate, the income taxed at that
            // rate and the tax on it, read from the SplRatePercent, SplRateInc and SplRateIncTax
            // columns.
            objSIJson = GetTableStructure("SPInc", columnX);
            if (Ds.Tables.Contains("SplCodeRateTax") && Ds.Tables["SplCodeRateTax"].Rows.Count > 0)
            {
                for (int rowCnst = 0; rowCnst < Ds.Tables["SplCodeRateTax"].Rows.Count; rowCnst++)
                {
                    // Rows whose SecCode equals "DTAAOS" are left out entirely. For example,
                    // source rows with codes A, DTAAOS and B give a two-row result holding A and
                    // B.
                    if (GetColValue(Ds.Tables["SplCodeRateTax"], rowCnst, "SecCode") != "DTAAOS")
                    {
                        dr = objSIJson.NewRow();
                        // SecCode is read a second time here, not reused from the check above.
                        // Both reads go through GetColValue on the same row and column.
                        dr["SecCode"] = GetColValue(Ds.Tables["SplCodeRateTax"], rowCnst, "SecCode");
                        dr["SpRate"] = GetColValue(Ds.Tables["SplCodeRateTax"], rowCnst, "SplRatePercent");
                        dr["Income"] = GetColValue(Ds.Tables["SplCodeRateTax"], rowCnst, "SplRateInc");
                        dr["Tax"] = GetColValue(Ds.Tables["SplCodeRateTax"], rowCnst, "SplRateIncTax");

                        objSIJson.Rows.Add(dr);
                    }
                }
                // AcceptChanges runs once after the loop, and only inside the guard. When the
                // source table is missing or empty, the schema is returned untouched.
                objSIJson.AcceptChanges();
            }
            return objSIJson;
        }

        //ITR1 EI section
        public DataTable GetDataEI(DataSet Ds)
        {
            // Produces at most one "ExemptInc" row built from the first ScheduleEI row. Any
            // further ScheduleEI rows are ignored.
            DataTable objEIJson;
            string[] columnX = { "InterestInc", "LTCGWhereSTTPaid", "ProfitFromFirm", "Other", "Dividend", "Agriculture", "Total", "ExpIncAgri", "UnabAgriLossPrev8" };

            objEIJson = GetTableStructure("ExemptInc", columnX);

            // Both the table and at least one row must exist, because every read below uses row
            // index 0.
            if (Ds.Tables.Contains("ScheduleEI") && Ds.Tables["ScheduleEI"].Rows.Count > 0)
            {
                
                dr = objEIJson.NewRow();
                dr["InterestInc"] = GetColValue(Ds.Tables["ScheduleEI"], 0, "InterestInc");
                dr["Dividend"] = GetColValue(Ds.Tables["ScheduleEI"], 0, "DividendInc");
                dr["LTCGWhereSTTPaid"] = GetColValue(Ds.Tables["ScheduleEI"], 0, "LTCGWhereSTTPaid");
                // This value is provisional: for assessment years from 2019 on, the check below
                // replaces it with GrossAgriRecpt.
                dr["Agriculture"] = GetColValue(Ds.Tables["ScheduleEI"], 0, "NetAgriIncOrOthrIncRule7");
                
               
                // Source files may carry either TotalShareIncAOP or ShareOfProfitFirmAOP. The
                // first is preferred when its column exists, otherwise the second feeds
                // ProfitFromFirm.
                if (Ds.Tables["ScheduleEI"].Columns.Contains("TotalShareIncAOP"))
                {
                    dr["ProfitFromFirm"] = GetColValue(Ds.Tables["ScheduleEI"], 0, "TotalShareIncAOP");
                }
                else
                {
                    dr["ProfitFromFirm"] = GetColValue(Ds.Tables["ScheduleEI"], 0, "ShareOfProfitFirmAOP");
                }
                dr["Other"] = GetColValue(Ds.Tables["ScheduleEI"], 0, "Others");
                dr["Total"] = GetColValue(Ds.Tables["ScheduleEI"], 0, "TotalExemptInc");
                // For example, Assyear 2020 makes Agriculture come from GrossAgriRecpt, while
                // Assyear 2018 keeps NetAgriIncOrOthrIncRule7.
                if (Assyear >= 2019)
                {
                    dr["Agriculture"] = GetColValue(Ds.Tables["ScheduleEI"], 0, "GrossAgriRecpt");
                }
                // ExpIncAgri and UnabAgriLossPrev8 are read for every year without a column check.
                // What happens when they are absent depends on GetColValue.
                dr["ExpIncAgri"] = GetColValue(Ds.Tables["ScheduleEI"], 0, "ExpIncAgri");
                dr["UnabAgriLossPrev8"] = GetColValue(Ds.Tables["ScheduleEI"], 0, "UnabAgriLossPrev8");
                objEIJson.Rows.Add(dr);
                objEIJson.AcceptChanges();
            }
            return objEIJson;
        }

        //ITR1,ITR2 EI section
        public DataTable GetScheduleEIOthersInc(DataSet Ds, int fno)
        {
            // Picks the form number used in the namespace URI and the XPath. Form 3 maps to form 2
            // from assessment year 2017 on, so fno 3 with Assyear 2018 searches ITR2, while fno 3
            // with Assyear 2016 searches ITR3. Other form numbers pass through unchanged.
            int formnumber = (fno == 3 && this.Assyear >= 2017) ? 2 : fno;

            //Other than schedule provided by the department under "Others" Section under Exempt Income 
            DataTable dtScheduleEIOthersInc = new DataTable("EIOthersInc");
            // OthAmount is typed decimal, so whatever SetNodeText stores in it must convert to
            // decimal when assigned to the row.
            dtScheduleEIOthersInc.Columns.AddRange(new DataColumn[] { new DataColumn("NatureDesc", typeof(string)),
                                                                        new DataColumn("OthNatOfInc", typeof(string)),
                                                                        new DataColumn("OthAmount", typeof(decimal))});

            // The shared resultSet member is replaced by the DataSet passed in, so later code that
            // reads resultSet sees this DataSet.
            resultSet = Ds;
            // The DataSet must carry an XmlPath extended property. A missing key returns null from
            // the property collection, and the ToString call then throws.
            string xmlPath = resultSet.ExtendedProperties["XmlPath"].ToString();

            xmlDoc = new XmlDocument();
            // With a null resolver, XmlDocument.Load does not fetch external DTDs or entities
            // referenced by the file.
            xmlDoc.XmlResolver = null;
            // The file is parsed again here, independently of the DataSet, because the
            // OthersIncDtls entries are read from the raw XML rather than from the DataSet tables.
            xmlDoc.Load(xmlPath);
            nsmgr = new XmlNamespaceManager(xmlDoc.NameTable);
            // Prefix c is bound to the per-form namespace built from formnumber, for example ITR2.
            // The XPath below uses it for the form element.
            nsmgr.AddNamespace("c", "http://incometaxindiaefiling.gov.in/ITR" + formnumber.ToString());
            // Forms 5, 6 and 7 bind prefix d to the Corpmaster namespace, and every other form
            // binds it to the master namespace. The d-prefixed ScheduleEI path only matches when
            // this choice agrees with the file.
            if (fno == 5 || fno == 6 || fno == 7)
            {
                nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/Corpmaster");
            }
            else
            {
                nsmgr.AddNamespace("d", "http://incometaxindiaefiling.gov.in/master");
            }
            nsmgr.AddNamespace("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            nsmgr.AddNamespace("ITRETURN", "http://incometaxindiaefiling.gov.in/main");
            nsmgr.AddNamespace("schemaLocation", "http://incometaxindiaefiling.gov.in/main");
            // The path is relative to the document element: its child ITRn in the c namespace,
            // then ScheduleEI in the d namespace. If either is missing, the node is null and the
            // empty table is returned.
            parentXmlNode = xmlDoc.DocumentElement.SelectSingleNode("./c:ITR" + formnumber.ToString() + "/d:ScheduleEI", nsmgr);
            if (parentXmlNode != null)
            {
                // Each OthersInc/OthersIncDtls element under ScheduleEI becomes one row. No
                // matching elements gives an empty list and zero rows.
                XmlNodeList nodesOthersInc = parentXmlNode.SelectNodes("d:OthersInc/d:OthersIncDtls", nsmgr);

                foreach (XmlNode node in nodesOthersInc)
                {
                    // This local dr shadows the shared dr member, so building these rows does not
                    // disturb the row the other methods use.
                    DataRow dr = dtScheduleEIOthersInc.NewRow();
                    // Each child is looked up separately, so SetNodeText may receive null for a
                    // missing element. The result for that column is then up to SetNodeText.
                    SetNodeText(node.SelectSingleNode("d:NatureDesc", nsmgr), dr, "NatureDesc");
                    SetNodeText(node.SelectSingleNode("d:OthNatOfInc", nsmgr), dr, "OthNatOfInc");
                    SetNodeText(node.SelectSingleNode("d:OthAmount", nsmgr), dr, "OthAmount");
                    dtScheduleEIOthersInc.Rows.Add(dr);
                }
                // AcceptChanges runs only when ScheduleEI was found. Rows added in the loop end up
                // Unchanged.
                dtScheduleEIOthersInc.AcceptChanges();
            }

            // Returns the three-column table, which is empty when ScheduleEI or its OthersIncDtls
            // entries are absent.
            return dtScheduleEIOthersInc;
        }

    }
}
