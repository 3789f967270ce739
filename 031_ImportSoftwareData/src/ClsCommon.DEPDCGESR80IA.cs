/*
 * Converts a DataSet of imported return schedules into flat DataTables, with one method per
 * schedule section. Every method first builds its output tables through GetTableStructure from a
 * fixed column list, so callers get those tables even when the source tables are absent. Rows are
 * filled only when the expected source tables exist and hold rows. DEP, DCG, 80IA, 80IB and 80IC
 * copy row 0 of one or more source tables into a single output row, while UD and PR emit one row
 * per source row. ESR and the 10A/10B method route each source row into one of several out tables
 * by which Id column is filled. The methods share the class member dr as their working row, and
 * GetPR also leaves its chosen address table in the member tbladdress.
 */
using Ionic.Zip;
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
        #region DEP
        /// <summary>
        /// Returns a DEP table that has no rows unless ScheduleDEP is present with at least one
        /// row. In that case it holds exactly one row built from row 0 of three summary tables.
        /// ScheduleDEP only decides whether the row exists, and none of its values are read. Each
        /// summary table is checked on its own, so a missing one leaves its group of columns
        /// unassigned while the others are still filled.
        /// </summary>
        public DataTable GetDEP(DataSet Ds)
        {
            DataTable tblx;
            // Every column assigned to dr below appears in this array, so a new output field needs
            // an entry here as well as an assignment.
            string[] Columns = { "Plant15PerTotal", "Plant30PerTotal", "Plant40PerTotal", "Plant50PerTotal", "Plant60PerTotal", "Plant80PerTotal", "Plant100PerTotal", "PlantTotal", "Build5Total", "Build10Total", "Build100Total", "BuildTotal","FurnSummary", "IntangSummary", "ShipsSummary", "TotalDep" };
            tblx = GetTableStructure("DEP", Columns);
            if (Ds.Tables.Contains("ScheduleDEP") && Ds.Tables["ScheduleDEP"].Rows.Count > 0)
            {
                // dr is a class member rather than a local, so this new row replaces whatever an
                // earlier method left in it.
                dr = tblx.NewRow();
                
                    if (Ds.Tables.Contains("SummaryFromDeprSch") && Ds.Tables["SummaryFromDeprSch"].Rows.Count > 0)
                    {
                        // Only row 0 of SummaryFromDeprSch is read; any further rows are ignored.
                        dr["FurnSummary"] = GetColValue(Ds.Tables["SummaryFromDeprSch"], 0, "FurnitureSummary");
                        dr["IntangSummary"] = GetColValue(Ds.Tables["SummaryFromDeprSch"], 0, "IntangibleAssetSummary");
                        dr["ShipsSummary"] = GetColValue(Ds.Tables["SummaryFromDeprSch"], 0, "ShipsSummary");
                        dr["TotalDep"] = GetColValue(Ds.Tables["SummaryFromDeprSch"], 0, "TotalDepreciation");
                    }

                    if (Ds.Tables.Contains("PlantMachinerySummary") && Ds.Tables["PlantMachinerySummary"].Rows.Count > 0)
                    {
                        // The block totals map by rate: source DeprBlockTot15Percent lands in
                        // Plant15PerTotal, and so on up to 100 percent. TotPlntMach supplies the
                        // overall PlantTotal.
                        dr["Plant15PerTotal"] = GetColValue(Ds.Tables["PlantMachinerySummary"], 0, "DeprBlockTot15Percent");
                        dr["Plant30PerTotal"] = GetColValue(Ds.Tables["PlantMachinerySummary"], 0, "DeprBlockTot30Percent");
                        dr["Plant40PerTotal"] = GetColValue(Ds.Tables["PlantMachinerySummary"], 0, "DeprBlockTot40Percent");
                        dr["Plant50PerTotal"] = GetColValue(Ds.Tables["PlantMachinerySummary"], 0, "DeprBlockTot50Percent");
                        dr["Plant60PerTotal"] = GetColValue(Ds.Tables["PlantMachinerySummary"], 0, "DeprBlockTot60Percent");
                        dr["Plant80PerTotal"] = GetColValue(Ds.Tables["PlantMachinerySummary"], 0, "DeprBlockTot80Percent");
                        dr["Plant100PerTotal"] = GetColValue(Ds.Tables["PlantMachinerySummary"], 0, "DeprBlockTot100Percent");
                        dr["PlantTotal"] = GetColValue(Ds.Tables["PlantMachinerySummary"], 0, "TotPlntMach");
                    }

                    if (Ds.Tables.Contains("BuildingSummary") && Ds.Tables["BuildingSummary"].Rows.Count > 0)
                    {
                        // The building output columns here are Build5Total, Build10Total and
                        // Build100Total, while GetDCG names them Build5PerTotal and the like, so
                        // code reading both tables must use the matching name for each.
                        dr["Build5Total"] = GetColValue(Ds.Tables["BuildingSummary"], 0, "DeprBlockTot5Percent");
                        dr["Build10Total"] = GetColValue(Ds.Tables["BuildingSummary"], 0, "DeprBlockTot10Percent");
                        dr["Build100Total"] = GetColValue(Ds.Tables["BuildingSummary"], 0, "DeprBlockTot100Percent");
                        dr["BuildTotal"] = GetColValue(Ds.Tables["BuildingSummary"], 0, "TotBuildng");
                    }
                    // The row is added even when none of the three summary tables exists, which
                    // yields one row with every column unassigned.
                    tblx.Rows.Add(dr);
                    // AcceptChanges marks the added row Unchanged, so the returned table reports
                    // no pending changes.
                    tblx.AcceptChanges();
                
            }
            return tblx;
        }
        #endregion 

        #region DCG
        /// <summary>
        /// Mirrors GetDEP for the CG tables. ScheduleDCG decides whether the single output row
        /// exists, and the values come from row 0 of the summary tables whose names end in CG.
        /// </summary>
        public DataTable GetDCG(DataSet Ds)
        {
            DataTable tblx;
            // Same columns as GetDEP except the three building block totals, which carry a Per in
            // their names here.
            string[] Columns = { "Plant15PerTotal", "Plant30PerTotal", "Plant40PerTotal", "Plant50PerTotal", "Plant60PerTotal", "Plant80PerTotal", "Plant100PerTotal", "PlantTotal", "Build5PerTotal", "Build10PerTotal", "Build100PerTotal", "BuildTotal", "FurnSummary", "IntangSummary", "ShipsSummary", "TotalDep" };
            tblx = GetTableStructure("DCG", Columns);
            if (Ds.Tables.Contains("ScheduleDCG") && Ds.Tables["ScheduleDCG"].Rows.Count > 0)
            {
                dr = tblx.NewRow();
                
                    if (Ds.Tables.Contains("SummaryFromDeprSchCG") && Ds.Tables["SummaryFromDeprSchCG"].Rows.Count > 0)
                    {
                        dr["FurnSummary"] = GetColValue(Ds.Tables["SummaryFromDeprSchCG"], 0, "FurnitureSummary");
                        dr["IntangSummary"] = GetColValue(Ds.Tables["SummaryFromDeprSchCG"], 0, "IntangibleAssetSummary");
                        dr["ShipsSummary"] = GetColValue(Ds.Tables["SummaryFromDeprSchCG"], 0, "ShipsSummary");
                        dr["TotalDep"] = GetColValue(Ds.Tables["SummaryFromDeprSchCG"], 0, "TotalDepreciation");
                    }

                    if (Ds.Tables.Contains("PlantMachinerySummaryCG") && Ds.Tables["PlantMachinerySummaryCG"].Rows.Count > 0)
                    {
                        dr["Plant15PerTotal"] = GetColValue(Ds.Tables["PlantMachinerySummaryCG"], 0, "DeprBlockTot15Percent");
                        dr["Plant30PerTotal"] = GetColValue(Ds.Tables["PlantMachinerySummaryCG"], 0, "DeprBlockTot30Percent");
                        dr["Plant40PerTotal"] = GetColValue(Ds.Tables["PlantMachinerySummaryCG"], 0, "DeprBlockTot40Percent");
                        dr["Plant50PerTotal"] = GetColValue(Ds.Tables["PlantMachinerySummaryCG"], 0, "DeprBlockTot50Percent");
                        dr["Plant60PerTotal"] = GetColValue(Ds.Tables["PlantMachinerySummaryCG"], 0, "DeprBlockTot60Percent");
                        dr["Plant80PerTotal"] = GetColValue(Ds.Tables["PlantMachinerySummaryCG"], 0, "DeprBlockTot80Percent");
                        dr["Plant100PerTotal"] = GetColValue(Ds.Tables["PlantMachinerySummaryCG"], 0, "DeprBlockTot100Percent");
                        dr["PlantTotal"] = GetColValue(Ds.Tables["PlantMachinerySummaryCG"], 0, "TotPlntMach");
                    }

                    if (Ds.Tables.Contains("BuildingSummaryCG") && Ds.Tables["BuildingSummaryCG"].Rows.Count > 0)
                    {
                        dr["Build5PerTotal"] = GetColValue(Ds.Tables["BuildingSummaryCG"], 0, "DeprBlockTot5Percent");
                        dr["Build10PerTotal"] = GetColValue(Ds.Tables["BuildingSummaryCG"], 0, "DeprBlockTot10Percent");
                        dr["Build100PerTotal"] = GetColValue(Ds.Tables["BuildingSummaryCG"], 0, "DeprBlockTot100Percent");
                        dr["BuildTotal"] = GetColValue(Ds.Tables["BuildingSummaryCG"], 0, "TotBuildng");
                    }
                    // As in GetDEP, the row is added whether or not any CG summary table was
                    // found.
                    tblx.Rows.Add(dr);
                    tblx.AcceptChanges();
                
            }
            return tblx;
        }
        #endregion

        #region Exemption or Reducation of Section 35

        /// <summary>
        /// Splits the DeductUs35 rows across ten out tables, one per section, all built with the
        /// same three amount columns. All ten are created before the input check, so when
        /// DeductUs35 is missing or has no rows the caller still receives ten tables with no rows
        /// added.
        /// </summary>
        public void GetESR(DataSet Ds, out DataTable Section35_1_i, out DataTable Section35_1_ii, out DataTable Section35_1_iii, out DataTable Section35_1_iv, out DataTable Section35_2AA, out DataTable Section35_2AB, out DataTable TotUs35, out DataTable Section35_1_iiia, out DataTable Section35_CCC, out DataTable Section35_CCD)
        {
            string[] Columns = { "AmtDebPL", "AmtUs35Allowable", "ExcessAmtOverDebPL" };
            Section35_1_i = GetTableStructure("Section35_1_i", Columns);
            Section35_1_ii = GetTableStructure("Section35_1_ii", Columns);
            Section35_1_iii = GetTableStructure("Section35_1_iii", Columns);
            Section35_1_iv = GetTableStructure("Section35_1_iv", Columns);
            Section35_2AA = GetTableStructure("Section35_2AA", Columns);
            Section35_2AB = GetTableStructure("Section35_2AB", Columns);
            Section35_1_iiia = GetTableStructure("Section35_1_iiia", Columns);
            Section35_CCC = GetTableStructure("Section35_CCC", Columns);
            Section35_CCD = GetTableStructure("Section35_CCD", Columns);
            TotUs35 = GetTableStructure("TotUs35", Columns);
            if (Ds.Tables.Contains("DeductUs35") && Ds.Tables["DeductUs35"].Rows.Count > 0)
            {
                DataTable tblDeductUs35;
                tblDeductUs35 = Ds.Tables["DeductUs35"];
                // Scheducle holds a code from 1 to 10 naming the table chosen by the first
                // if-chain. The second chain reads it to add the row to that same table.
                string Scheducle = "";

                for (int rws = 0; rws < tblDeductUs35.Rows.Count; rws++)
                {
                    DataRow dbrows;
                    dbrows = tblDeductUs35.Rows[rws];

                    // The checks run in a fixed order and the first filled Id column wins: a row
                    // with both Section35_1_ii_Id and TotUs35_Id filled goes only to
                    // Section35_1_ii. Columns.Contains keeps the row lookup from throwing when the
                    // input lacks that column. ToString().Trim() treats a DBNull value, which
                    // prints as an empty string, the same as a blank one.
                    if (tblDeductUs35.Columns.Contains("Section35_1_i_Id") && dbrows["Section35_1_i_Id"].ToString().Trim() != "")
                    {
                        dr = Section35_1_i.NewRow();
                        Scheducle = "1";
                    }
                    else if (tblDeductUs35.Columns.Contains("Section35_1_ii_Id") && dbrows["Section35_1_ii_Id"].ToString().Trim() != "")
                    {
                        dr = Section35_1_ii.NewRow();
                        Scheducle = "2";
                    }
                    else if (tblDeductUs35.Columns.Contains("Section35_1_iii_Id") && dbrows["Section35_1_iii_Id"].ToString().Trim() != "")
                    {
                        dr = Section35_1_iii.NewRow();
                        Scheducle = "3";
                    }
                    else if (tblDeductUs35.Columns.Contains("Section35_1_iv_Id") && dbrows["Section35_1_iv_Id"].ToString().Trim() != "")
                    {
                        dr = Section35_1_iv.NewRow();
                        Scheducle = "4";
                    }
                    else if (tblDeductUs35.Columns.Contains("Section35_2AA_Id") && dbrows["Section35_2AA_Id"].ToString().Trim() != "")
                    {
                        dr = Section35_2AA.NewRow();
                        Scheducle = "5";
                    }
                    else if (tblDeductUs35.Columns.Contains("Section35_2AB_Id") && dbrows["Section35_2AB_Id"].ToString().Trim() != "")
                    {
                        dr = Section35_2AB.NewRow();
                        Scheducle = "6";
                    }
                    else if (tblDeductUs35.Columns.Contains("TotUs35_Id") && dbrows["TotUs35_Id"].ToString().Trim() != "")
                    {
                        dr = TotUs35.NewRow();
                        Scheducle = "7";
                    }
                    else if (tblDeductUs35.Columns.Contains("Section35_1_iia_Id") && dbrows["Section35_1_iia_Id"].ToString().Trim() != "")
                    {
                        // Rows whose Section35_1_iia_Id column is filled are routed to the
                        // Section35_1_iiia table.
                        dr = Section35_1_iiia.NewRow();
                        Scheducle = "8";
                    }
                    else if (tblDeductUs35.Columns.Contains("Section35_CCC_Id") && dbrows["Section35_CCC_Id"].ToString().Trim() != "")
                    {
                        dr = Section35_CCC.NewRow();
                        Scheducle = "9";
                    }
                    else if (tblDeductUs35.Columns.Contains("Section35_CCD_Id") && dbrows["Section35_CCD_Id"].ToString().Trim() != "")
                    {
                        dr = Section35_CCD.NewRow();
                        Scheducle = "10";
                    }
                    else
                    {
                        // Rows with no filled Id column are skipped here, so the code below only
                        // runs with dr and Scheducle set by this same iteration.
                        continue;
                    }
                    // The three amounts are copied the same way whichever table was chosen,
                    // through GetColValuedr, which receives the source table along with the
                    // current row.
                    dr["AmtDebPL"] = GetColValuedr(tblDeductUs35, dbrows, "AmtDebPL");
                    dr["AmtUs35Allowable"] = GetColValuedr(tblDeductUs35, dbrows, "AmtUs35Allowable");
                    dr["ExcessAmtOverDebPL"] = GetColValuedr(tblDeductUs35, dbrows, "ExcessAmtOverDebPL");

                    // Example: a row whose only filled Id is Section35_2AA_Id got code 5 above and
                    // is added to Section35_2AA here.
                    if (Scheducle == "1")
                    {
                        Section35_1_i.Rows.Add(dr);
                        // AcceptChanges is called after each row is added, so every out table ends
                        // with all of its rows marked Unchanged.
                        Section35_1_i.AcceptChanges();
                    }
                    else if (Scheducle == "2")
                    {
                        Section35_1_ii.Rows.Add(dr);
                        Section35_1_ii.AcceptChanges();
                    }
                    else if (Scheducle == "3")
                    {
                        Section35_1_iii.Rows.Add(dr);
                        Section35_1_iii.AcceptChanges();
                    }
                    else if (Scheducle == "4")
                    {
                        Section35_1_iv.Rows.Add(dr);
                        Section35_1_iv.AcceptChanges();
                    }
                    else if (Scheducle == "5")
                    {
                        Section35_2AA.Rows.Add(dr);
                        Section35_2AA.AcceptChanges();
                    }
                    else if (Scheducle == "6")
                    {
                        Section35_2AB.Rows.Add(dr);
                        Section35_2AB.AcceptChanges();
                    }
                    else if (Scheducle == "7")
                    {
                        TotUs35.Rows.Add(dr);
                        TotUs35.AcceptChanges();
                    }
                    else if (Scheducle == "8")
                    {
                        Section35_1_iiia.Rows.Add(dr);
                        Section35_1_iiia.AcceptChanges();
                    }
                    else if (Scheducle == "9")
                    {
                        Section35_CCC.Rows.Add(dr);
                        Section35_CCC.AcceptChanges();
                    }
                    else if (Scheducle == "10")
                    {
                        Section35_CCD.Rows.Add(dr);
                        Section35_CCD.AcceptChanges();
                    }

                }
            }
        }
        #endregion

        #region UD
        /// <summary>
        /// Copies every ScheduleUD row, in order, into the UD table, giving one output row per
        /// input row with the same four column names on both sides.
        /// </summary>
        public DataTable GetUD(DataSet Ds)
        {
            DataTable tblx;
            string[] Columns = { "AssYr", "AmtBFUD", "AmtDeprSOCY", "BalCFNY" };
            tblx = GetTableStructure("UD", Columns);
            if (Ds.Tables.Contains("ScheduleUD") && Ds.Tables["ScheduleUD"].Rows.Count > 0)
            {
                for (int i = 0; i < Ds.Tables["ScheduleUD"].Rows.Count; i++)
                {
                    dr = tblx.NewRow();
                    // GetColValue is given the row index i, unlike the single-row methods, which
                    // always pass 0.
                    dr["AssYr"] = GetColValue(Ds.Tables["ScheduleUD"], i, "AssYr");
                    dr["AmtBFUD"] = GetColValue(Ds.Tables["ScheduleUD"], i, "AmtBFUD");
                    dr["AmtDeprSOCY"] = GetColValue(Ds.Tables["ScheduleUD"], i, "AmtDeprSOCY");
                    dr["BalCFNY"] = GetColValue(Ds.Tables["ScheduleUD"], i, "BalCFNY");
                    tblx.Rows.Add(dr);
                }
                // AcceptChanges runs once after the loop rather than per row, marking all added
                // rows Unchanged together.
                tblx.AcceptChanges();
            }
            return tblx;
        }
        #endregion

        #region 80IA
        /// <summary>
        /// Returns at most one row. When Schedule80_IA has rows, row 0 is copied column for column
        /// into the same names, and later rows are ignored.
        /// </summary>
        public DataTable Get80IA(DataSet Ds)
        {
            DataTable tblx;
            string[] Columns = { "DeductProfUs80_IA_4_i", "DeductProfUs80_IA_4_ii", "DeductProfUs80_IA_4_iii", "DeductProfUs80_IA_4_iv",
                                 "DeductProfUs80_IA_4_v", "TotSchedule80_IA" };
            tblx = GetTableStructure("80IA", Columns);
            if (Ds.Tables.Contains("Schedule80_IA") && Ds.Tables["Schedule80_IA"].Rows.Count > 0)
            {
                dr = tblx.NewRow();
                dr["DeductProfUs80_IA_4_i"] = GetColValue(Ds.Tables["Schedule80_IA"], 0, "DeductProfUs80_IA_4_i");
                dr["DeductProfUs80_IA_4_ii"] = GetColValue(Ds.Tables["Schedule80_IA"], 0, "DeductProfUs80_IA_4_ii");
                dr["DeductProfUs80_IA_4_iii"] = GetColValue(Ds.Tables["Schedule80_IA"], 0, "DeductProfUs80_IA_4_iii");
                dr["DeductProfUs80_IA_4_iv"] = GetColValue(Ds.Tables["Schedule80_IA"], 0, "DeductProfUs80_IA_4_iv");
                dr["DeductProfUs80_IA_4_v"] = GetColValue(Ds.Tables["Schedule80_IA"], 0, "DeductProfUs80_IA_4_v");
                dr["TotSchedule80_IA"] = GetColValue(Ds.Tables["Schedule80_IA"], 0, "TotSchedule80_IA");
                tblx.Rows.Add(dr);
                tblx.AcceptChanges();
            }
            return tblx;

        }
        #endregion

        #region 80IB
        /// <summary>
        /// Same pattern as Get80IA: one output row copied from row 0 of Schedule80_IB, with source
        /// and output column names identical.
        /// </summary>
        public DataTable Get80IB(DataSet Ds)
        {
            DataTable tblx;
            string[] Columns = { "DeductSSIUs80_IB_3",
                                    "DeductJKLocUs80_IB_4",
                                    "DeductBackStatesUs80_IB_4",
                                    "DeductBackDisttUs80_IB_5",
                                    "DeductMultiplexUs80_IB_7A",
                                    "DeductConvCentUs80_IB_7B",
                                    "DeductScientificResUs80_IB_8A",
                                    "DeductMinOilUs80_IB_9",
                                    "DeductHousUs80_IB_10",
                                    "DeductColdChainUs80_IB_11",
                                    "DeductFruitVegUs80_IB_11A",
                                    "DeductFoodGrainUs80_IB_11A",
                                    "DeductRurHospUs80_IB_11B",
                                    "TotSchedule80_IB",
                                    "DeductHospAnyAreaUs80IB_11C"
                               };
            tblx = GetTableStructure("80IB", Columns);
            if (Ds.Tables.Contains("Schedule80_IB") && Ds.Tables["Schedule80_IB"].Rows.Count > 0)
            {
                // Assignments go to named columns, so their order here does not need to follow the
                // order of the Columns array.
                dr = tblx.NewRow();
                dr["DeductSSIUs80_IB_3"] = GetColValue(Ds.Tables["Schedule80_IB"], 0, "DeductSSIUs80_IB_3");
                dr["DeductJKLocUs80_IB_4"] = GetColValue(Ds.Tables["Schedule80_IB"], 0, "DeductJKLocUs80_IB_4");
                dr["DeductBackStatesUs80_IB_4"] = GetColValue(Ds.Tables["Schedule80_IB"], 0, "DeductBackStatesUs80_IB_4");
                dr["DeductBackDisttUs80_IB_5"] = GetColValue(Ds.Tables["Schedule80_IB"], 0, "DeductBackDisttUs80_IB_5");
                dr["DeductMultiplexUs80_IB_7A"] = GetColValue(Ds.Tables["Schedule80_IB"], 0, "DeductMultiplexUs80_IB_7A");
                dr["DeductConvCentUs80_IB_7B"] = GetColValue(Ds.Tables["Schedule80_IB"], 0, "DeductConvCentUs80_IB_7B");
                dr["DeductScientificResUs80_IB_8A"] = GetColValue(Ds.Tables["Schedule80_IB"], 0, "DeductScientificResUs80_IB_8A");
                dr["DeductMinOilUs80_IB_9"] = GetColValue(Ds.Tables["Schedule80_IB"], 0, "DeductMinOilUs80_IB_9");
                dr["DeductHousUs80_IB_10"] = GetColValue(Ds.Tables["Schedule80_IB"], 0, "DeductHousUs80_IB_10");
                dr["DeductColdChainUs80_IB_11"] = GetColValue(Ds.Tables["Schedule80_IB"], 0, "DeductColdChainUs80_IB_11");
                dr["DeductFruitVegUs80_IB_11A"] = GetColValue(Ds.Tables["Schedule80_IB"], 0, "DeductFruitVegUs80_IB_11A");
                dr["DeductFoodGrainUs80_IB_11A"] = GetColValue(Ds.Tables["Schedule80_IB"], 0, "DeductFoodGrainUs80_IB_11A");
                dr["DeductRurHospUs80_IB_11B"] = GetColValue(Ds.Tables["Schedule80_IB"], 0, "DeductRurHospUs80_IB_11B");
                dr["DeductHospAnyAreaUs80IB_11C"] = GetColValue(Ds.Tables["Schedule80_IB"], 0, "DeductHospAnyAreaUs80IB_11C");
                dr["TotSchedule80_IB"] = GetColValue(Ds.Tables["Schedule80_IB"], 0, "TotSchedule80_IB");
                tblx.Rows.Add(dr);
                tblx.AcceptChanges();
            }
            return tblx;

        }
        #endregion

        #region 80IC
        /// <summary>
        /// Builds one row from row 0 of Schedule80_IC. The north-east state figures are added from
        /// row 0 of a separate DeductInNorthEast table when that table has rows.
        /// </summary>
        public DataTable Get80IC(DataSet Ds)
        {
            DataTable tblx;
            string[] Columns = { "DeductInSikkim", "DeductInHimachalP", "DeductInUttaranchal", "Assam", "ArunachalPradesh",
                                "Manipur","Mizoram","Meghalaya","Nagaland","Tripura","TotDeductInNorthEast", "TotSchedule80_IC"
                               };
            tblx = GetTableStructure("80IC", Columns);
            if (Ds.Tables.Contains("Schedule80_IC") && Ds.Tables["Schedule80_IC"].Rows.Count > 0)
            {
                dr = tblx.NewRow();
                dr["DeductInSikkim"] = GetColValue(Ds.Tables["Schedule80_IC"], 0, "DeductInSikkim");
                dr["DeductInHimachalP"] = GetColValue(Ds.Tables["Schedule80_IC"], 0, "DeductInHimachalP");
                dr["DeductInUttaranchal"] = GetColValue(Ds.Tables["Schedule80_IC"], 0, "DeductInUttaranchal");

                // The north-east row is not matched to the Schedule80_IC row by any Id; its first
                // row is taken as it is. When that table is missing, the seven state columns and
                // TotDeductInNorthEast stay unassigned while the rest of the row is still filled.
                if (Ds.Tables.Contains("DeductInNorthEast") && Ds.Tables["DeductInNorthEast"].Rows.Count > 0)
                {
                    dr["Assam"] = GetColValue(Ds.Tables["DeductInNorthEast"], 0, "Assam");
                    dr["ArunachalPradesh"] = GetColValue(Ds.Tables["DeductInNorthEast"], 0, "ArunachalPradesh");
                    dr["Manipur"] = GetColValue(Ds.Tables["DeductInNorthEast"], 0, "Manipur");
                    dr["Mizoram"] = GetColValue(Ds.Tables["DeductInNorthEast"], 0, "Mizoram");
                    dr["Meghalaya"] = GetColValue(Ds.Tables["DeductInNorthEast"], 0, "Meghalaya");
                    dr["Nagaland"] = GetColValue(Ds.Tables["DeductInNorthEast"], 0, "Nagaland");
                    dr["Tripura"] = GetColValue(Ds.Tables["DeductInNorthEast"], 0, "Tripura");
                    dr["TotDeductInNorthEast"] = GetColValue(Ds.Tables["DeductInNorthEast"], 0, "TotDeductInNorthEast");
                }
                // TotSchedule80_IC is read from Schedule80_IC, not summed from the columns above.
                dr["TotSchedule80_IC"] = GetColValue(Ds.Tables["Schedule80_IC"], 0, "TotSchedule80_IC");
                tblx.Rows.Add(dr);
                tblx.AcceptChanges();
            }
            return tblx;

        }
        #endregion

        #region 10 and 10A,10B
        /// <summary>
        /// Splits DedUs10Detail rows into eight out tables by the kind of deduction Id each row
        /// carries. Each output row is filled from the Undertaking row linked to it through
        /// DedUs10Detail_Id. All eight tables are created before the input check, so they come back
        /// with no rows when either input table is missing or empty.
        /// </summary>
        public void GetDed10A10B(DataSet Ds, out DataTable DeductSTP10A, out DataTable DeductEHTP10A, out DataTable DeductFTZ10A, out DataTable DeductEPZ10A, out DataTable DeductSEZ10A, out DataTable AA10, out DataTable B10, out DataTable BA10)
        {
            string[] Columns = { "AssmtYrUnit", "DedFromUndertaking" };
            DeductSTP10A = GetTableStructure("DeductSTP10A", Columns);
            DeductEHTP10A = GetTableStructure("DeductEHTP10A", Columns);
            DeductFTZ10A = GetTableStructure("DeductFTZ10A", Columns);
            DeductEPZ10A = GetTableStructure("DeductEPZ10A", Columns);
            DeductSEZ10A = GetTableStructure("DeductSEZ10A", Columns);
            AA10 = GetTableStructure("10AA", Columns);
            B10 = GetTableStructure("10B", Columns);
            BA10 = GetTableStructure("10BA", Columns);

            // Both DedUs10Detail and Undertaking must hold rows; DeductSEZ is not part of this
            // check and is only read in the SEZ branch.
            if (Ds.Tables.Contains("DedUs10Detail") && Ds.Tables["DedUs10Detail"].Rows.Count > 0 && Ds.Tables.Contains("Undertaking") && Ds.Tables["Undertaking"].Rows.Count > 0)
            {
                DataTable tblone = Ds.Tables["DedUs10Detail"];
                DataTable tbltwo = Ds.Tables["Undertaking"];
                DataTable tblthree = Ds.Tables["DeductSEZ"];
                DataRow[] dr2 = null;
                string Scheducle = "";
                string DedUs10DetailId = "";
                for (int rws = 0; rws < tblone.Rows.Count; rws++)
                {
                    DataRow dbrows;
                    dbrows = tblone.Rows[rws];
                    DedUs10DetailId = GetColValuedr(tblone, dbrows, "DedUs10Detail_Id");
                    // The Id is concatenated into a DataTable.Select filter; for example, an Id of
                    // 4 gives DedUs10Detail_Id=4 and returns every Undertaking row linked to this
                    // detail row. Only the first match is used below. The lookup runs before the
                    // row's type is known, so it also runs for rows that are later skipped.
                    dr2 = tbltwo.Select("DedUs10Detail_Id=" + DedUs10DetailId);
                    // As in GetESR, the first filled Id column wins. The order STP, EHTP, FTZ,
                    // EPZ, SEZ, EOU, HandWoodArt decides the table for a row that has more than
                    // one.
                    if (tblone.Columns.Contains("DeductSTP_Id") && dbrows["DeductSTP_Id"].ToString().Trim() != "")
                    {
                        dr = DeductSTP10A.NewRow();
                        Scheducle = "1";
                    }
                    else if (tblone.Columns.Contains("DeductEHTP_Id") && dbrows["DeductEHTP_Id"].ToString().Trim() != "")
                    {
                        dr = DeductEHTP10A.NewRow();
                        Scheducle = "2";
                    }
                    else if (tblone.Columns.Contains("DeductFTZ_Id") && dbrows["DeductFTZ_Id"].ToString().Trim() != "")
                    {
                        dr = DeductFTZ10A.NewRow();
                        Scheducle = "3";
                    }
                    else if (tblone.Columns.Contains("DeductEPZ_Id") && dbrows["DeductEPZ_Id"].ToString().Trim() != "")
                    {
                        dr = DeductEPZ10A.NewRow();
                        Scheducle = "4";
                    }
                    else if (tblone.Columns.Contains("DeductSEZ_Id") && dbrows["DeductSEZ_Id"].ToString().Trim() != "")
                    {
                        string sekz = dbrows["DeductSEZ_Id"].ToString().Trim();
                        // A SEZ row is split further by its DeductSEZ record, found by
                        // DeductSEZ_Id. Only when the first match has a filled Schedule10A_Id does
                        // the row go to DeductSEZ10A.
                        DataRow[] dr3 = tblthree.Select("DeductSEZ_Id=" + sekz);

                        if (dr3.Length > 0 && tblthree.Columns.Contains("Schedule10A_Id") && dr3[0]["Schedule10A_Id"].ToString().Trim() != "")
                        {
                            dr = DeductSEZ10A.NewRow();
                            Scheducle = "5";
                        }
                        else
                        {
                            // Otherwise the row goes to the 10AA table, including when no
                            // DeductSEZ record matches or DeductSEZ has no Schedule10A_Id column.
                            dr = AA10.NewRow();
                            Scheducle = "6";
                        }
                    }

                    else if (tblone.Columns.Contains("DeductEOU_Id") && dbrows["DeductEOU_Id"].ToString().Trim() != "")
                    {
                        dr = B10.NewRow();
                        Scheducle = "7";
                    }
                    else if (tblone.Columns.Contains("DeductHandWoodArt_Id") && dbrows["DeductHandWoodArt_Id"].ToString().Trim() != "")
                    {
                        dr = BA10.NewRow();
                        Scheducle = "8";
                    }
                    else
                    {
                        // Detail rows with none of the seven Id columns filled produce no output
                        // row.
                        continue;
                    }

                    // With no linked Undertaking row, the output row is still added below, but
                    // both of its columns stay unassigned.
                    if (dr2.Length > 0)
                    {
                        dr["DedFromUndertaking"] = GetColValuedr(tbltwo, dr2[0], "DedFromUndertaking");

                        if (tbltwo.Columns.Contains("AssmtYrUnit"))
                        {
                            dr["AssmtYrUnit"] = GetColValuedr(tbltwo, dr2[0], "AssmtYrUnit");
                        }
                        else
                        {
                            // An Undertaking table without an AssmtYrUnit column yields the string
                            // 0 for that field instead of leaving it unassigned.
                            dr["AssmtYrUnit"] = "0";
                        }
                    }

                    // Example: a row with DeductSEZ_Id 7 whose DeductSEZ record has an empty
                    // Schedule10A_Id got code 6 above and lands in AA10 here.
                    if (Scheducle == "1")
                    {
                        DeductSTP10A.Rows.Add(dr);
                        DeductSTP10A.AcceptChanges();

                    }
                    else if (Scheducle == "2")
                    {
                        DeductEHTP10A.Rows.Add(dr);
                        DeductEHTP10A.AcceptChanges();
                    }
                    else if (Scheducle == "3")
                    {
                        DeductFTZ10A.Rows.Add(dr);
                        DeductFTZ10A.AcceptChanges();
                    }
                    else if (Scheducle == "4")
                    {
                        DeductEPZ10A.Rows.Add(dr);
                        DeductEPZ10A.AcceptChanges();
                    }
                    else if (Scheducle == "5")
                    {
                        DeductSEZ10A.Rows.Add(dr);
                        DeductSEZ10A.AcceptChanges();
                    }
                    else if (Scheducle == "6")
                    {
                        AA10.Rows.Add(dr);
                        AA10.AcceptChanges();
                    }
                    else if (Scheducle == "7")
                    {
                        B10.Rows.Add(dr);
                        B10.AcceptChanges();
                    }
                    else if (Scheducle == "8")
                    {
                        BA10.Rows.Add(dr);
                        BA10.AcceptChanges();

                    }

                }

            }
        }
        #endregion

        #region PR

        /// <summary>
        /// Builds one Partner row per PartnerOrMemberInfo row and joins each to its address by
        /// PartnerOrMemberInfo_Id. The address source is chosen first and kept in the member
        /// tbladdress, so it stays set after the call returns.
        /// </summary>
        public DataTable GetPR(DataSet Ds)
        {
            // tbladdress is a field, not a local; it is cleared when this data set has no
            // AddressDetail table, so no value carries over from earlier calls.
            if (Ds.Tables.Contains("AddressDetail"))
            {
                tbladdress = Ds.Tables["AddressDetail"];
            }
            else
            {
                tbladdress = null;
            }


            // The fallback applies both when AddressDetail is absent and when it exists without a
            // PartnerOrMemberInfo_Id column. If AddressDetailWithZipCode is also missing,
            // tbladdress keeps its value from above, either null or the AddressDetail table
            // without the link column, and the address join below is skipped in both cases.
            if (tbladdress == null || !tbladdress.Columns.Contains("PartnerOrMemberInfo_Id"))
            {
                if (Ds.Tables.Contains("AddressDetailWithZipCode"))
                {
                    tbladdress = Ds.Tables["AddressDetailWithZipCode"];
                }

            }

            DataTable tblx;
            string[] Columns = { "PartnerOrMemberName",
                                "AddrDetail",
                                "City",
                                "StateCode",
                                "PinCode",
                                "PAN",
                                "SharePercentage",
                                "PartnerForeign",
                                "PartnerShareInForeign",
                                "TotIncFrmMemberOfAop",
                                "Status",
                                "PRLlpId",
                                "RateOfInterest",
                                "RemunerationPaid",
                                "AadhaarCardNo"
                              };
            // The output table is built whether or not partner data exists, so a Partner table
            // with no rows comes back when PartnerOrMemberInfo is missing or empty.
            tblx = GetTableStructure("Partner", Columns);
            if (Ds.Tables.Contains("PartnerOrMemberInfo") && Ds.Tables["PartnerOrMemberInfo"].Rows.Count > 0)
            {
                DataTable PartnerOrMemberInfo;
                PartnerOrMemberInfo = Ds.Tables["PartnerOrMemberInfo"];
                string partnerid = "";
                for (int rws = 0; rws < PartnerOrMemberInfo.Rows.Count; rws++)
                {
                    dr = tblx.NewRow();
                    dr["PAN"] = GetColValue(PartnerOrMemberInfo, rws, "PAN");
                    dr["AadhaarCardNo"] = GetColValue(PartnerOrMemberInfo, rws, "AadhaarCardNo");
                    // Status passes through GetStatusName before being stored, while PAN, name and
                    // the share figures are stored as GetColValue returns them.
                    dr["Status"] = GetStatusName(GetColValue(PartnerOrMemberInfo, rws, "Status"));
                    dr["SharePercentage"] = GetColValue(PartnerOrMemberInfo, rws, "SharePercentage");
                    // Output names differ from source names here: PartnerForeignCompFlg feeds
                    // PartnerForeign, and PercentageOfShareForeignComp feeds
                    // PartnerShareInForeign.
                    dr["PartnerForeign"] = GetColValue(PartnerOrMemberInfo, rws, "PartnerForeignCompFlg");
                    dr["TotIncFrmMemberOfAop"] = GetColValue(PartnerOrMemberInfo, rws, "TotIncFrmMemberOfAop");
                    dr["PartnerOrMemberName"] = GetColValue(PartnerOrMemberInfo, rws, "PartnerOrMemberName");
                    dr["PartnerShareInForeign"] = GetColValue(PartnerOrMemberInfo, rws, "PercentageOfShareForeignComp");
                    // These three source columns are optional, so each is read only if present and
                    // otherwise its output column stays unassigned. Each value goes through
                    // GetStatusName, as Status does.
                    if (PartnerOrMemberInfo.Columns.Contains("LLPIdentificationNo"))
                    {
                        dr["PRLlpId"] = GetStatusName(GetColValue(PartnerOrMemberInfo, rws, "LLPIdentificationNo"));
                    }
                    if (PartnerOrMemberInfo.Columns.Contains("RateOfInterest"))
                    {
                        dr["RateOfInterest"] = GetStatusName(GetColValue(PartnerOrMemberInfo, rws, "RateOfInterest"));
                    }
                    if (PartnerOrMemberInfo.Columns.Contains("RemunerationPaid"))
                    {
                        dr["RemunerationPaid"] = GetStatusName(GetColValue(PartnerOrMemberInfo, rws, "RemunerationPaid"));
                    }
                    // The partner Id is read through GetColValue even when no address join
                    // follows, and it is used only in the filter below.
                    partnerid = GetColValue(PartnerOrMemberInfo, rws, "PartnerOrMemberInfo_Id");
                    if (tbladdress != null && tbladdress.Columns.Contains("PartnerOrMemberInfo_Id"))
                    {
                        // The partner Id goes into a Select filter; for example, Id 3 gives
                        // PartnerOrMemberInfo_Id=3. If several address rows match, only the first
                        // is used.
                        DataRow[] dr2 = tbladdress.Select("PartnerOrMemberInfo_Id=" + partnerid.ToString());
                        if (dr2.Length > 0)
                        {
                            string Address = GetColValuedr(tbladdress, dr2[0], "AddrDetail");
                            // Addresses longer than 75 characters are cut to their first 75, so a
                            // 90-character address keeps characters 0 to 74. Shorter addresses
                            // pass unchanged.
                            if (Address.Length > 75)
                            {
                                Address = Address.Substring(0, 75);
                            }
                            dr["AddrDetail"] = Address;
                            // The city comes from the CityOrTownOrDistrict source column, while
                            // StateCode and PinCode keep their source names.
                            dr["City"] = GetColValuedr(tbladdress, dr2[0], "CityOrTownOrDistrict");
                            dr["StateCode"] = GetColValuedr(tbladdress, dr2[0], "StateCode");
                            dr["PinCode"] = GetColValuedr(tbladdress, dr2[0], "PinCode");
                        }
                    }
                    // A partner with no matching address row is still added, with the four address
                    // columns unassigned.
                    tblx.Rows.Add(dr);
                }
                // AcceptChanges runs once after every partner row has been added, leaving all of
                // them Unchanged.
                tblx.AcceptChanges();
            }
            return tblx;
        }
        #endregion

    }

}
