/*
 * Reads schedule sections out of a parsed income-tax return JSON and turns each into a DataTable
 * whose columns are fixed up front by GetTableStructure. Each schedule reader finds its section
 * with a recursive-descent JSONPath through get_jtoken and returns a table that keeps its columns
 * but has no rows when that section is absent. The readers build rows through the shared field dr,
 * so they should not run at the same time on one instance. GetBalanceSheetData works differently:
 * it fetches empty table schemas from SQL Server, sets per-client column defaults, stores the form
 * and JSON on the instance, and then hands the tables to a form-specific filler.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;
using Billing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml.XPath;

namespace ImportSoftwareData
{
    public partial class ClsCommon : ReadDataItr
    {
      
       /// <summary>
       /// Builds at most one row from the capital-gains depreciation summary; the plant and
       /// building totals are read from nested objects and are set only when those objects exist.
       /// </summary>
       public DataTable GetDCG(JObject jITR)
       {    
           string[] colList = { "Plant15PerTotal", "Plant30PerTotal", "Plant40PerTotal", "Plant50PerTotal", "Plant60PerTotal", "Plant80PerTotal", "Plant100PerTotal", "PlantTotal", "Build5PerTotal", "Build10PerTotal", "Build100PerTotal", "BuildTotal", "FurnSummary", "IntangSummary", "ShipsSummary", "TotalDep" };
           DataTable dt = GetTableStructure("DCG", colList);

           // The query is run by get_jtoken rather than against jITR directly, so the jITR
           // argument is not read in this method.
           JToken jpath = get_jtoken("$..ScheduleDCG.SummaryFromDeprSchCG");
           if (jpath == null)
               return dt;

           JObject jSummaryFromDeprSchCG = jpath.ToObject<JObject>();

           // dr is a class field, not a local, so every reader in this class reuses the same row
           // reference.
           dr = dt.NewRow();
           // All four values are read before checking the nested summaries, so a summary with no
           // plant or building block still yields a row.
           dr["FurnSummary"] = get_jprop_value<decimal>(jSummaryFromDeprSchCG, "FurnitureSummary");
           dr["IntangSummary"] = get_jprop_value<decimal>(jSummaryFromDeprSchCG, "IntangibleAssetSummary");
           dr["ShipsSummary"] = get_jprop_value<decimal>(jSummaryFromDeprSchCG, "ShipsSummary");
           dr["TotalDep"] = get_jprop_value<decimal>(jSummaryFromDeprSchCG, "TotalDepreciation");

           if (has_property(jSummaryFromDeprSchCG, "PlantMachinerySummaryCG"))
           {
               JObject jPlantMachinerySummaryCG = jSummaryFromDeprSchCG.Property("PlantMachinerySummaryCG").Value.ToObject<JObject>();
               dr["Plant15PerTotal"] = get_jprop_value<decimal>(jPlantMachinerySummaryCG, "DeprBlockTot15Percent");
               dr["Plant30PerTotal"] = get_jprop_value<decimal>(jPlantMachinerySummaryCG, "DeprBlockTot30Percent");
               dr["Plant40PerTotal"] = get_jprop_value<decimal>(jPlantMachinerySummaryCG, "DeprBlockTot40Percent");
               dr["PlantTotal"] = get_jprop_value<decimal>(jPlantMachinerySummaryCG, "TotPlntMach");
           }

           if (has_property(jSummaryFromDeprSchCG, "BuildingSummaryCG"))
           {
               JObject jBuildingSummaryCG = jSummaryFromDeprSchCG.Property("BuildingSummaryCG").Value.ToObject<JObject>();
               dr["Build5PerTotal"] = get_jprop_value<decimal>(jBuildingSummaryCG, "DeprBlockTot5Percent");
               dr["Build10PerTotal"] = get_jprop_value<decimal>(jBuildingSummaryCG, "DeprBlockTot10Percent");
               dr["BuildTotal"] = get_jprop_value<decimal>(jBuildingSummaryCG, "TotBuildng");
           }

           dt.Rows.Add(dr);
           return dt;
       }
      /// <summary>
      /// Produces one row per element of the unabsorbed-depreciation array, keeping the assessment
      /// year as text and the amounts as decimals.
      /// </summary>
      public DataTable GetUD(JObject jITR)
       {
           string[] colList = { "AssYr", "AmtBFUD", "AmtDeprSOCY", "BalCFNY" };
           DataTable dt = GetTableStructure("UD", colList);

           JToken jpath	 = null;
           // The ITR3-specific wrapper is tried first; the generic ITRScheduleUD wrapper is used
           // only when the first path finds nothing.
           jpath = get_jtoken("$..ITR3ScheduleUD.ScheduleUD");
           if (jpath == null)
               jpath = get_jtoken("$..ITRScheduleUD.ScheduleUD");

           if (jpath == null)
               return dt;

           JArray jScheduleUD = jpath.ToObject<JArray>();
           foreach (JObject json in jScheduleUD)
               {
                   dr = dt.NewRow();
                   dr["AssYr"] = get_jprop_value<string>(json, "AssYr");
                   dr["AmtBFUD"] = get_jprop_value<decimal>(json, "AmtBFUD");
                   dr["AmtDeprSOCY"] = get_jprop_value<decimal>(json, "AmtDeprSOCY");
                   dr["BalCFNY"] = get_jprop_value<decimal>(json, "BalCFNY");
                   dt.Rows.Add(dr);
               }

           // AcceptChanges marks the added rows as Unchanged, so later change tracking sees them
           // as original data rather than inserts.
           dt.AcceptChanges();
           return dt;
       }
       /// <summary>
       /// Produces a single row in which each sub-section column holds the sum of DeductAmountSec80
       /// over all undertakings listed under that sub-section.
       /// </summary>
       public DataTable Get80IA(JObject jITR)
       {
           string[] colList = { "DeductProfUs80_IA_4_i", "DeductProfUs80_IA_4_ii", "DeductProfUs80_IA_4_iii", "DeductProfUs80_IA_4_iv", "DeductProfUs80_IA_4_v", "TotSchedule80_IA" };
           DataTable dt = GetTableStructure("80IA", colList);

           JToken jpath = get_jtoken("$..Schedule80_IA");
           if (jpath == null)
               return dt;

           JObject jSchedule80_IA = jpath.ToObject<JObject>();

           dr = dt.NewRow();

           // gridSectionList and destinationColList are parallel arrays: the section at position i
           // is written to the column at position i, so both must keep the same order and length.
           string[] gridSectionList = new string[] { "DeductUs80_IA_4_i", "DeductUs80_IA_4_ii", "DeductUs80_IA_4_iii", "DeductUs80_IA_4_iv", "DeductUs80_IA_4_v" };
           string[] destinationColList = new string[] { "DeductProfUs80_IA_4_i", "DeductProfUs80_IA_4_ii", "DeductProfUs80_IA_4_iii", "DeductProfUs80_IA_4_iv", "DeductProfUs80_IA_4_v" };
           int i = 0;
           foreach (string str in gridSectionList)
           {
               // The running total restarts at zero for each section, so a missing section or one
               // without Sch80DeductAmtDtls writes 0. For example, two undertakings with 1000 and
               // 500 under DeductUs80_IA_4_ii give 1500 in DeductProfUs80_IA_4_ii.
               double deductProfUs80 = 0;
               if (jSchedule80_IA.Property(str) != null)
               {
                   JObject jDeductUs80_IA_4 = jSchedule80_IA.Property(str).Value.ToObject<JObject>();

                   if (jDeductUs80_IA_4.Property("Sch80DeductAmtDtls") != null)
                   {
                       JArray jArr_SectionDetail = jDeductUs80_IA_4.Property("Sch80DeductAmtDtls").Value.ToObject<JArray>();
                       foreach (JObject jUndertakingDetail in jArr_SectionDetail)
                       {
                           if (jUndertakingDetail.Property("DeductAmountSec80") != null)
                               deductProfUs80 += jUndertakingDetail.Property("DeductAmountSec80").Value.ToObject<double>();
                       }
                   }
               }
               dr[destinationColList[i]] = deductProfUs80;
               i++;
           }

           // The schedule total is copied from the JSON as given, not computed from the
           // sub-section sums above.
           dr["TotSchedule80_IA"] = get_jprop_value<decimal>(jSchedule80_IA, "TotSchedule80_IA");

           dt.Rows.Add(dr);
           dt.AcceptChanges();

           return dt;
       }
       /// <summary>
       /// Produces a single row in which each listed 80-IB column holds the total that
       /// GridDetailTotal computes for its matching "_Und" section.
       /// </summary>
       public DataTable Get80IB(JObject jITR)
       {
           string[] colList = { "DeductSSIUs80_IB_3", "DeductJKLocUs80_IB_4", "DeductBackStatesUs80_IB_4", "DeductBackDisttUs80_IB_5", "DeductMultiplexUs80_IB_7A", "DeductConvCentUs80_IB_7B", "DeductScientificResUs80_IB_8A", "DeductMinOilUs80_IB_9", "DeductHousUs80_IB_10", "DeductColdChainUs80_IB_11", "DeductFruitVegUs80_IB_11A", "DeductFoodGrainUs80_IB_11A", "DeductRurHospUs80_IB_11B", "TotSchedule80_IB", "DeductHospAnyAreaUs80IB_11C" };
           DataTable dt = GetTableStructure("80IB", colList);

           JToken jpath = get_jtoken("$..Schedule80_IB");
           if (jpath == null)
               return dt;

           JObject jIncome = jpath.ToObject<JObject>();

           dr = dt.NewRow();

           dr["DeductJKLocUs80_IB_4"] = GridDetailTotal(jIncome, "DeductJKLocUs80_IB_4_Und");
           dr["DeductMultiplexUs80_IB_7A"] = GridDetailTotal(jIncome, "DeductMultiplexUs80_IB_7A_Und");
           dr["DeductConvCentUs80_IB_7B"] = GridDetailTotal(jIncome, "DeductConvCentUs80_IB_7B_Und");
           dr["DeductMinOilUs80_IB_9"] = GridDetailTotal(jIncome, "DeductMinOilUs80_IB_9_Und");
           dr["DeductHousUs80_IB_10"] = GridDetailTotal(jIncome, "DeductHousUs80_IB_10_Und");
           dr["DeductFruitVegUs80_IB_11A"] = GridDetailTotal(jIncome, "DeductFruitVegUs80_IB_11A_Und");
           dr["DeductFoodGrainUs80_IB_11A"] = GridDetailTotal(jIncome, "DeductFoodGrainUs80_IB_11A_Und");
           dr["DeductRurHospUs80_IB_11B"] = GridDetailTotal(jIncome, "DeductRurHospUs80_IB_11B_Und");
           dr["DeductHospAnyAreaUs80IB_11C"] = GridDetailTotal(jIncome, "DeductHospAnyAreaUs80IB_11C_Und");

           // As with 80-IA, the total comes straight from the return rather than from adding up
           // the columns filled above.
           dr["TotSchedule80_IB"] = get_jprop_value<decimal>(jIncome, "TotSchedule80_IB");

           dt.Rows.Add(dr);
           dt.AcceptChanges();

           return dt;
       }
       /// <summary>
       /// Adds up DeductAmountSec80 across BaseTag's Sch80DeductAmtDtls array. It returns 0 when
       /// BaseTag, the array or every amount is missing, so callers never receive null.
       /// </summary>
       decimal GridDetailTotal(JObject j0, string BaseTag)
       {
           decimal totAmount = 0;           
           if (j0.Property(BaseTag) != null)
           {
               JObject j1 = j0.Property(BaseTag).Value.ToObject<JObject>();
               if (j1.Property("Sch80DeductAmtDtls") != null)
               {
                   JArray jArr_Sch80DeductAmtDtls = j1.Property("Sch80DeductAmtDtls").Value.ToObject<JArray>();
                   foreach (JObject jSch80DeductAmtDtls in jArr_Sch80DeductAmtDtls)
                   {
                       if (jSch80DeductAmtDtls.Property("DeductAmountSec80") != null)
                           totAmount += jSch80DeductAmtDtls.Property("DeductAmountSec80").Value.ToObject<decimal>();
                   }
               }
           }
           return totAmount;
       }
       /// <summary>
       /// Produces a single row of per-region 80-IC deductions, each one a sum taken through
       /// JArrayToTable and JComputeSum, plus the north-east and schedule totals copied from the
       /// JSON.
       /// </summary>
       public DataTable Get80IC(JObject jITR)
       {
           string[] colList = { "DeductInSikkim", "DeductInHimachalP", "DeductInUttaranchal", "Assam", "ArunachalPradesh", "Manipur", "Mizoram", "Meghalaya", "Nagaland", "Tripura", "TotDeductInNorthEast", "TotSchedule80_IC" };
           DataTable dt = GetTableStructure("80IC", colList);

           JToken jpath = get_jtoken("$..Schedule80_IC");
           if (jpath == null)
               return dt;

           JObject jIncome = jpath.ToObject<JObject>();
           DataTable dtDeduction = null;

           dr = dt.NewRow();

           // Dotted entries such as "DeductInNorthEast.Assam_Und" nest inside the path built
           // below, giving "$..Schedule80_IC.DeductInNorthEast.Assam_Und.Sch80DeductAmtDtls"; the
           // undotted entries resolve directly under Schedule80_IC.
           string[] gridSectionList = new string[] { "DeductInSikkim_Und", "DeductInHimachalP_Und", "DeductInUttaranchal_Und", "DeductInNorthEast.Assam_Und", "DeductInNorthEast.ArunachalPradesh_Und", "DeductInNorthEast.Manipur_Und", "DeductInNorthEast.Mizoram_Und", "DeductInNorthEast.Meghalaya_Und", "DeductInNorthEast.Nagaland_Und", "DeductInNorthEast.Tripura_Und" };
           string[] destinationColList = new string[] { "DeductInSikkim", "DeductInHimachalP", "DeductInUttaranchal", "Assam", "ArunachalPradesh", "Manipur", "Mizoram", "Meghalaya", "Nagaland", "Tripura" };

           jpath = get_jtoken("$..Schedule80_IC.DeductInNorthEast");
           // None of the per-region sums or TotDeductInNorthEast are filled unless a
           // DeductInNorthEast object is found, and that includes the Sikkim, Himachal and
           // Uttaranchal columns.
           if (jpath != null)
           {
               // Starting at -1 and incrementing before any other work keeps i at 0 on the first
               // pass and in step with destinationColList, even for sections whose array is
               // missing.
               int i = -1;
               foreach (string gridSection in gridSectionList)
               {
                   i += 1;
                   JToken j = get_jtoken("$..Schedule80_IC." + gridSection + ".Sch80DeductAmtDtls");
                   if (j != null)
                   {
                       JArray jArr = j.ToObject<JArray>();
                       dtDeduction = this.JArrayToTable(jArr, destinationColList[i]);
                      
                       // JComputeSum returns a dictionary keyed by column name, and only the
                       // DeductAmountSec80 entry is written into this region's column.
                       Dictionary<string, decimal> JDict = JComputeSum(dtDeduction, new string[] { "DeductAmountSec80" });
                       dr[destinationColList[i]] = JDict["DeductAmountSec80"];
                   }
               }
               dr["TotDeductInNorthEast"] = get_jprop_value<decimal>(jpath.ToObject<JObject>(), "TotDeductInNorthEast");
           }
       
           dr["TotSchedule80_IC"] = get_jprop_value<decimal>(jIncome, "TotSchedule80_IC");

           dt.Rows.Add(dr);
           dt.AcceptChanges();

           return dt;
       }

       /// <summary>
       /// Creates eight tables with the same two columns, but only DeductSEZ10A is ever given rows
       /// here; the other seven always come back empty.
       /// </summary>
       public void GetDed10A10B(JObject jITR, out DataTable DeductSTP10A, out DataTable DeductEHTP10A, out DataTable DeductFTZ10A, out DataTable DeductEPZ10A, out DataTable DeductSEZ10A, out DataTable AA10, out DataTable B10, out DataTable BA10)
       {
           string[] colList = { "AssmtYrUnit", "DedFromUndertaking"};
           // Every out table is assigned before the early return below, as C# requires, so callers
           // get empty tables instead of unassigned ones when the SEZ path is missing.
           DeductSTP10A = GetTableStructure("DeductSTP10A", colList);
           DeductEHTP10A = GetTableStructure("DeductEHTP10A", colList);
           DeductFTZ10A = GetTableStructure("DeductFTZ10A", colList);
           DeductEPZ10A = GetTableStructure("DeductEPZ10A", colList);
           DeductSEZ10A = GetTableStructure("DeductSEZ10A", colList);
           AA10 = GetTableStructure("10AA", colList);
           B10 = GetTableStructure("10B", colList);
           BA10 = GetTableStructure("10BA", colList);

           JToken jpath	 = get_jtoken("$..Schedule10AA.DeductSEZ.DedUs10Detail.Undertaking");
           if (jpath == null)
               return;

           JObject undertaking = jpath.ToObject<JObject>();
           // Each element of DedFromUndertakingWithAy becomes one row: DedUs10Sub goes into
           // DedFromUndertaking and AssmtYrUnit is kept as text.
           JArray DedFromUndertakingWithAy = get_jprop_value<JArray>(undertaking, "DedFromUndertakingWithAy");
           if (DedFromUndertakingWithAy != null)
           {
               foreach (JObject json in DedFromUndertakingWithAy)
               {
                   dr = DeductSEZ10A.NewRow();
                   dr["DedFromUndertaking"] = get_jprop_value<decimal>(json, "DedUs10Sub");
                   dr["AssmtYrUnit"] = get_jprop_value<string>(json, "AssmtYrUnit");
                   DeductSEZ10A.Rows.Add(dr);
               }
           }

       }


       /// <summary>
       /// Returns four tables in a fixed order: master, detail, annexure and 44AD P&amp;L. Their
       /// schema comes from the database, and their rows are added by the filler chosen for the
       /// form.
       /// </summary>
       public DataTable[] GetBalanceSheetData(string ClientId, int Year, string Form, int BSType, JObject jITR)
       {
           DataSet ds = new DataSet();
           using (SqlConnection Conn = new SqlConnection(new CalriMex.Function.Function().GetDatabaseString(1, Year)))
           {
               string sql = string.Empty;
               // With SET FMTONLY ON, SQL Server returns only the column metadata of each SELECT,
               // so the four result sets fill the DataSet with empty tables that match the live
               // schemas.
               sql += "Set FmtOnly On;";
               if (Form == "ITR6IAS")
               {
                   sql += "Select Top 1 * From dbo.TblRetuBalPL_Master;";
                   sql += "Select Top 1 * From dbo.TblRetuBalPL_Detail;";
                   sql += "Select Top 1 * From dbo.TblRetuAnnIAS;";
                   // Only the ten named PLAmt columns are fetched from tbl_tax_balpl44ad, so that
                   // table's schema holds just those columns.
                   sql += "Select Top 1 PLAmt52a,PLAmt52abank,PLAmt52b,PLAmt52c,PLAmt52d,PLAmt52a1,PLAmt52a1bank,PLAmt52b1,PLAmt52c1,PLAmt52d1 From dbo.tbl_tax_balpl44ad;";
               }
               else
               {
                   sql += "Select Top 1 * From dbo.TblRetuBalPL_Master;";
                   sql += "Select Top 1 * From dbo.TblRetuBalPL_Detail;";
                   sql += "Select Top 1 * From dbo.TblRetuAnn;";
                   sql += "Select Top 1 PLAmt52a,PLAmt52abank,PLAmt52b,PLAmt52c,PLAmt52d,PLAmt52a1,PLAmt52a1bank,PLAmt52b1,PLAmt52c1,PLAmt52d1 From dbo.tbl_tax_balpl44ad;";
               }
               sql += "Set FmtOnly Off;";
               // SqlDataAdapter.Fill opens and closes the connection itself, and the using block
               // then disposes the connection.
               SqlDataAdapter da = new SqlDataAdapter(sql, Conn);
               da.Fill(ds);
               if (Form == "ITR6IAS")
               {
                   // The result sets arrive in SELECT order, so indexes 0 to 3 match the four
                   // statements above. The IAS variant gets a "$IAS" suffix on each table name.
                   ds.Tables[0].TableName = "TblRetuBalPL_Master$IAS";
                   ds.Tables[1].TableName = "TblRetuBalPL_Detail$IAS";
                   ds.Tables[2].TableName = "TblRetuAnnIAS$IAS";
                   ds.Tables[3].TableName = "tbl_tax_balpl44ad$IAS";
               }
               else
               {
                   ds.Tables[0].TableName = "TblRetuBalPL_Master";
                   ds.Tables[1].TableName = "TblRetuBalPL_Detail";
                   ds.Tables[2].TableName = "TblRetuAnn";
                   ds.Tables[3].TableName = "tbl_tax_balpl44ad";
               }
           }

           // The form and JSON are stored on the instance before dispatch, so the SetRows methods
           // can read them from fields as well as from their parameters.
           this.form = Form;
           this.jITR = jITR;
           DataTable BalPL_Master = ds.Tables[0];
           DataTable BalPL_Detail = ds.Tables[1];
           DataTable CoInfo = ds.Tables[2];
           DataTable CoBalPLInfo = ds.Tables[3];
           // These DefaultValue settings make every row later created on these tables start with
           // this client's code, balance sheet number 1 and the given type.
           BalPL_Master.Columns["CodeNo"].DefaultValue = ClientId;
           BalPL_Master.Columns["BSNo"].DefaultValue = 1;
           BalPL_Master.Columns["BSName"].DefaultValue = "Balance Sheet - 1";
           BalPL_Master.Columns["BSType"].DefaultValue = BSType;

           BalPL_Detail.Columns["CodeNo"].DefaultValue = ClientId;
           BalPL_Detail.Columns["BSNo"].DefaultValue = 1;
           BalPL_Detail.Columns["BSType"].DefaultValue = BSType;

           // The annexure table names its client column differently in the two schemas: codeno in
           // TblRetuAnnIAS and ClientId in TblRetuAnn.
           if (Form == "ITR6IAS")
           {
               CoInfo.Columns["codeno"].DefaultValue = ClientId;
           }
           else
           {
               CoInfo.Columns["ClientId"].DefaultValue = ClientId;
           }
           CoInfo.Columns["SrNo"].DefaultValue = 1;

           // A form outside these four still gets all four tables back, with defaults set but no
           // rows.
           if (form == "ITR4")
               SetRowsForm4Json(BalPL_Master, BalPL_Detail, CoInfo, CoBalPLInfo);
           else if (form == "ITR5")
               SetRowsForm5Json(BalPL_Master, BalPL_Detail, CoInfo, CoBalPLInfo);
           else if (form == "ITR6")
               SetRowsForm6Json(BalPL_Master, BalPL_Detail, CoInfo, CoBalPLInfo);
           else if (form == "ITR6IAS")
               SetRowsForm6IASJson(BalPL_Master, BalPL_Detail, CoInfo, CoBalPLInfo);


           return new DataTable[] { BalPL_Master, BalPL_Detail, CoInfo, CoBalPLInfo };
       }

    }
   
}
