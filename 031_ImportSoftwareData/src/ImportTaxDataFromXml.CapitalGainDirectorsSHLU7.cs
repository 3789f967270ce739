/*
 * Imports tax data held in the instance's ds DataSet into the client's SQL Server tables, using
 * the shared sqlcon connection and the client keys sclientid and CodeNo. ImportCapitalGain builds
 * empty, schema-only tables with SET FMTONLY and fills them from Type-prefixed source tables
 * covering land and building sales, buyers, section 54 exemptions and equity sales. It then
 * bulk-copies all five tables in one pass at the end. ImportDirectorsShareDetail and ImportSHLU7
 * read the first row of the PM table and rewrite tblGinfo and tblGInfoDetail with batched INSERT
 * statements; both delete the client's SHAR detail rows before inserting, so when both run, the
 * later one decides those rows. updateNoAccountCase and ImportDataEIOthersInc each write to one
 * table, the first through an UPDATE built from the source columns, the second through one INSERT
 * per income row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using XmlToDataSet;

using DataRow = System.Data.DataRow;
using DataColumn = System.Data.DataColumn;
using DataTable = System.Data.DataTable;
using DataSet = System.Data.DataSet;
using SqlDataAdapter = System.Data.SqlClient.SqlDataAdapter;
using SqlConnection = System.Data.SqlClient.SqlConnection;
using SqlCommand = System.Data.SqlClient.SqlCommand;
using SqlParameter = System.Data.SqlClient.SqlParameter;


namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml
    {
        /// <summary>
        /// Imports short-term gains when Type is "SG" and takes the tblLG path for any other value.
        /// Type chooses both the target tables and the prefix of every source table read from ds;
        /// for example, "LG" reads "LG_SaleofLandBuildDtls". Rows are only built in memory until
        /// the final region, so an exception before it writes nothing from this call. Once bulk
        /// copy starts, each table is written by its own SqlBulkCopy.
        /// </summary>
        private void ImportCapitalGain(string Type)
        {
            DataSet dsBase = new DataSet();
            #region Prepare DataSet DataTables Structures

            string sCmd = string.Empty;
            // SET FMTONLY ON makes the server return only column metadata for the following
            // SELECTs, so Fill creates five empty tables whose columns match the database, in the
            // same order as the SELECT statements.
            sCmd += "Set FmtOnly On;";
            if (Type == "SG")
            {
                sCmd += "Select Top 1 * From dbo.tblSG;";
                sCmd += "Select Top 1 * From dbo.tblSGDetail;";
            }
            else
            {
                sCmd += "Select Top 1 * From dbo.tblLG;";
                sCmd += "Select Top 1 * From dbo.tblLGDetail;";
            }
            sCmd += "Select Top 1 * From dbo.tblSH;";
            sCmd += "Select Top 1 * From dbo.tbl_tax_BuyerCgDetail;";
            sCmd += "Select Top 1 * From dbo.tbl_tax_CG_Annexure;";
            sCmd += "Set FmtOnly Off;";
            new SqlDataAdapter(sCmd, sqlcon).Fill(dsBase);
            // Fill names its result tables "Table", "Table1" and so on by position, so these
            // renames depend on the SELECT order above; SqlBulkCopy later uses TableName as its
            // destination.
            if (Type == "SG")
            {
                dsBase.Tables[0].TableName = "tblSG";
                dsBase.Tables[1].TableName = "tblSGDetail";
            }
            else
            {
                dsBase.Tables[0].TableName = "tblLG";
                dsBase.Tables[1].TableName = "tblLGDetail";
            }
            dsBase.Tables[2].TableName = "tblSH";
            dsBase.Tables[3].TableName = "tbl_tax_BuyerCgDetail";
            dsBase.Tables[4].TableName = "tbl_tax_CG_Annexure";

            // These are the same table objects held in dsBase, so rows added through them are the
            // ones bulk-copied at the end; dtSG and dtSGDetail hold tblLG and tblLGDetail when
            // Type is not "SG".
            DataTable dtSG = dsBase.Tables[0];
            DataTable dtSGDetail = dsBase.Tables[1];
            DataTable dtSH = dsBase.Tables[2];
            DataTable dtBuyerCG = dsBase.Tables[3];
            DataTable dtCgAnnexure = dsBase.Tables[4];

            // Set Default Value of ClientId and MinorId in SG Table
            dtSG.Columns["ClientId"].DefaultValue = sclientid;
            // NewRow applies DefaultValue, so every row created below from these tables already
            // carries the client id and a MinorId of 0 without being set row by row.
            dtSG.Columns["MinorId"].DefaultValue = 0;

            // Set Default Value of ClientId and MinorId in SGDetails Table
            dtSGDetail.Columns["ClientId"].DefaultValue = sclientid;
            dtSGDetail.Columns["MinorId"].DefaultValue = 0;

            // Set Default Value of ClientId and MinorId in SH Table
            dtSH.Columns["ClientId"].DefaultValue = sclientid;
            dtSH.Columns["MinorId"].DefaultValue = 0;

            // Set Default Value of CodeNo and MinorId in BuyerCgDetail Table
            dtBuyerCG.Columns["CodeNo"].DefaultValue = sclientid;
            dtBuyerCG.Columns["MinorId"].DefaultValue = 0;

            // Set Default Value of codeno and minorid in CG_Annexure Table
            dtCgAnnexure.Columns["codeno"].DefaultValue = sclientid;
            dtCgAnnexure.Columns["minorid"].DefaultValue = 0;

            #endregion

            #region Import LandBuild Data from Dataset to Capital Gain

            // The DataTableCollection indexer returns null for an absent name, so a missing sale
            // table skips the whole land and building region, and a missing transfer-details table
            // skips only the buyer rows.
            DataTable dtSaleofLandBuildDtls = ds.Tables[Type + "_SaleofLandBuildDtls"];
            DataTable dtTrnsfImmblPrprtyDtls = ds.Tables[Type + "_TrnsfImmblPrprtyDtls"];
            if (dtSaleofLandBuildDtls != null)
            {
                // intRId numbers the gains 1, 2, 3 within this call and is the key shared by the
                // gain row, its detail rows, its buyer rows (CGID) and its annexure rows (cgid);
                // intDtlRId numbers the child rows.
                int intRId = 0, intDtlRId = 0;
                foreach (DataRow dr in dtSaleofLandBuildDtls.Rows)
                {
                    // -1 remains when the source has no id column, and the filters built from it
                    // then match only child rows whose id is -1. Convert.ToInt16 requires the id
                    // to fit in a 16-bit integer.
                    int SaleofLandBuildDtls_Id = -1;
                    if (dr.Table.Columns.Contains("SaleofLandBuildDtls_Id"))
                    {
                        SaleofLandBuildDtls_Id = Convert.ToInt16(dr["SaleofLandBuildDtls_Id"]);
                    }

                    #region Update CG Tables

                    intRId = intRId + 1;
                    DataRow drNew = dtSG.NewRow();
                    if (Type == "SG")
                    {
                        drNew["SGID"] = intRId;
                        drNew["SGSLUMP"] = 5;
                        drNew["SGMSAL"] = 5;
                        // The SG branch reads FullConsideration, FullConsideration50C,
                        // PropertyValuation and AquisitCost without checking for them, so the
                        // source table must contain these columns; the else branch checks each
                        // column first.
                        drNew["SGSALPAC"] = dr["FullConsideration"];
                        drNew["SALP"] = dr["FullConsideration50C"];
                        drNew["SGSALP50C"] = dr["PropertyValuation"];

                        intDtlRId = intDtlRId + 1;
                        // Each gain gets two detail rows that share one RowId: DetailType "C"
                        // carries the acquisition cost and "I" carries the improvement cost, which
                        // stays unset when ImproveCost is absent.
                        DataRow drDtl = dtSGDetail.NewRow();
                        drDtl["SGID"] = intRId;
                        drDtl["DetailType"] = "C";
                        drDtl["Amount"] = dr["AquisitCost"];
                        drDtl["RowId"] = intDtlRId;
                        dtSGDetail.Rows.Add(drDtl);

                        drDtl = dtSGDetail.NewRow();
                        drDtl["SGID"] = intRId;
                        drDtl["DetailType"] = "I";
                        if (dr.Table.Columns.Contains("ImproveCost"))
                        {
                            drDtl["Amount"] = dr["ImproveCost"];
                        }
                        drDtl["RowId"] = intDtlRId;
                        dtSGDetail.Rows.Add(drDtl);

                        if (dr.Table.Columns.Contains("ExpOnTrans"))
                        {
                            // Transfer expenses go to SGTREX here and to LGSALT in the long-term
                            // branch.
                            drNew["SGTREX"] = dr["ExpOnTrans"];
                        }
                        if (dr.Table.Columns.Contains("DeductionUs54B"))
                        {
                            drNew["SG54B"] = dr["DeductionUs54B"];
                        }
                    }
                    else
                    {
                        drNew["LGID"] = intRId;
                        drNew["LGSLUMP"] = 5;
                        drNew["LGMSAL"] = 5;

                        if (dr.Table.Columns.Contains("FullConsideration"))
                        {
                            drNew["LGSALPAC"] = dr["FullConsideration"];
                        }
                        if (dr.Table.Columns.Contains("FullConsideration50C"))
                        {
                            drNew["LGSALP"] = dr["FullConsideration50C"];
                        }
                        if (dr.Table.Columns.Contains("PropertyValuation"))
                        {
                            drNew["LGSALP50C"] = dr["PropertyValuation"];
                        }

                        string dateOfPurchase = null;
                        string dateOfSold = null;
                        double costAmount = 0;
                        double costAmountippd = 0;
                        if (dr.Table.Columns.Contains("DateofPurchase"))
                        {
                            // The ?. operator only guards against null; DBNull.Value becomes ""
                            // through ToString, so a DBNull date is skipped like an empty one.
                            // Dates are stored as dd-MMM-yyyy text, so under an English culture 5
                            // March 2019 becomes "05-Mar-2019".
                            dateOfPurchase = dr["DateofPurchase"]?.ToString() ?? "";
                            if (!string.IsNullOrEmpty(dateOfPurchase))
                            {
                                drNew["LGPURDT"] = (ClsCommon.ToSqlDate(dateOfPurchase)).Value.ToString("dd-MMM-yyyy");
                            }
                        }
                        if (dr.Table.Columns.Contains("DateofSale"))
                        {
                            dateOfSold = dr["DateofSale"]?.ToString() ?? "";
                            if (!string.IsNullOrEmpty(dateOfSold))
                            {
                                drNew["LGSALDT"] = (ClsCommon.ToSqlDate(dateOfSold)).Value.ToString("dd-MMM-yyyy");
                            }
                        }
                        if (dr.Table.Columns.Contains("AquisitCost"))
                        {
                            // double.TryParse sets costAmount to 0 when parsing fails, so an empty
                            // or non-numeric cost leaves CostAmount unset instead of throwing; a
                            // genuine 0 is also left unset.
                            double.TryParse((dr["AquisitCost"]?.ToString() ?? "") ?? "", out costAmount);
                            if (costAmount != 0)
                            {
                                drNew["CostAmount"] = costAmount;
                            }
                        }
                        if (dr.Table.Columns.Contains("AquisitCostIndex"))
                        {
                            double.TryParse((dr["AquisitCostIndex"]?.ToString() ?? "") ?? "", out costAmountippd);
                            if (costAmount != 0)
                            {
                                drNew["CostAmountIdx"] = costAmountippd;
                            }
                        }

                        drNew["LGVALCHK"] = false;

                        intDtlRId = intDtlRId + 1;
                        DataRow drDtl = dtSGDetail.NewRow();
                        drDtl["LGID"] = intRId;
                        drDtl["DetailType"] = "C";
                        if (dr.Table.Columns.Contains("AquisitCost"))
                        {
                            drDtl["Amount"] = dr["AquisitCost"];
                        }
                        drDtl["RowId"] = intDtlRId;
                        dtSGDetail.Rows.Add(drDtl);

                        drDtl = dtSGDetail.NewRow();
                        drDtl["LGID"] = intRId;
                        drDtl["DetailType"] = "I";
                        if (dr.Table.Columns.Contains("ImproveCost"))
                        {
                            drDtl["Amount"] = dr["ImproveCost"];
                        }
                        drDtl["RowId"] = intDtlRId;
                        dtSGDetail.Rows.Add(drDtl);
                        
                        if (dr.Table.Columns.Contains("ExpOnTrans"))
                        {
                            drNew["LGSALT"] = dr["ExpOnTrans"];
                        }
                        if (dr.Table.Columns.Contains("Balance"))
                        {
                            drNew["TCCGPR"] = dr["Balance"];
                        }
                    }

                    // If Capital Gain has Multiple Buyers, then Import Created Buyer List in BuyerCgMultipleTable
                    DataView dvTrnsfImmblPrprtyDtls = null;
                    int TrnsfImmblPrprty_Id = -1;
                    // The parent transfer table links a sale to a transfer id through
                    // SaleofLandBuildDtls_Id. Only the first matching row's TrnsfImmblPrprty_Id is
                    // used, and -1 remains when no row matches or the id column is missing.
                    DataTable dtTrnsfImmblPrprty = ds.Tables[Type + "_TrnsfImmblPrprty"];
                    if (dtTrnsfImmblPrprty != null)
                    {
                        dvTrnsfImmblPrprtyDtls = dtTrnsfImmblPrprty.DefaultView;
                        // RowFilter on DefaultView changes the table's single shared view and
                        // stays set afterwards, which is why each use sets it again before
                        // reading; this one view variable is reused for three different tables.
                        dvTrnsfImmblPrprtyDtls.RowFilter = "SaleofLandBuildDtls_Id = " + SaleofLandBuildDtls_Id.ToString();
                        if (dtTrnsfImmblPrprty.Columns.Contains("TrnsfImmblPrprty_Id"))
                        {
                            if (dvTrnsfImmblPrprtyDtls.Count > 0)
                            {
                                TrnsfImmblPrprty_Id = Convert.ToInt16(dvTrnsfImmblPrprtyDtls[0]["TrnsfImmblPrprty_Id"]);
                            }
                        }
                    }

                    // Resetting to 0 makes buyer RowIds start at 1 for each gain; for example, two
                    // buyers of gain 3 become (CGID 3, RowId 1) and (CGID 3, RowId 2).
                    intDtlRId = 0;
                    if (dtTrnsfImmblPrprtyDtls != null)
                    {
                        dvTrnsfImmblPrprtyDtls = dtTrnsfImmblPrprtyDtls.DefaultView;
                        dvTrnsfImmblPrprtyDtls.RowFilter = "TrnsfImmblPrprty_Id = " + TrnsfImmblPrprty_Id.ToString();

                        for (int i = 0; i < dvTrnsfImmblPrprtyDtls.Count; i++)
                        {
                            intDtlRId = intDtlRId + 1;
                            DataRow drBuyerCG = dtBuyerCG.NewRow();
                            drBuyerCG["CGID"] = intRId;
                            drBuyerCG["CGTYpe"] = Type;
                            drBuyerCG["RowId"] = intDtlRId;
                            // Each optional buyer column falls back to an empty string when it is
                            // absent; otherwise the cell value is copied with whatever type the
                            // source column has.
                            drBuyerCG["bname"] = (dvTrnsfImmblPrprtyDtls.Table.Columns.Contains("NameOfBuyer") ? dvTrnsfImmblPrprtyDtls[i]["NameOfBuyer"] : "");
                            drBuyerCG["pan"] = (dvTrnsfImmblPrprtyDtls.Table.Columns.Contains("PANofBuyer") ? dvTrnsfImmblPrprtyDtls[i]["PANofBuyer"] : "");
                            drBuyerCG["share"] = (dvTrnsfImmblPrprtyDtls.Table.Columns.Contains("PercentageShare") ? dvTrnsfImmblPrprtyDtls[i]["PercentageShare"] : "");
                            drBuyerCG["Amt"] = (dvTrnsfImmblPrprtyDtls.Table.Columns.Contains("Amount") ? dvTrnsfImmblPrprtyDtls[i]["Amount"] : "");
                            drBuyerCG["baddress"] = (dvTrnsfImmblPrprtyDtls.Table.Columns.Contains("AddressOfProperty") ? dvTrnsfImmblPrprtyDtls[i]["AddressOfProperty"] : "");
                            drBuyerCG["pin"] = (dvTrnsfImmblPrprtyDtls.Table.Columns.Contains("PinCode") ? dvTrnsfImmblPrprtyDtls[i]["PinCode"] : "");
                            dtBuyerCG.Rows.Add(drBuyerCG);
                        }
                    }

                    intDtlRId = 0;
                    DataTable dtEP = ds.Tables[Type + "_ExemptionOrDednUs54"]; // get All Rows from Exempted_Deductions_54_GainTable
                    // As with the transfer id, only the first exemption row matching the sale
                    // supplies the id, and -1 remains when there is no match or no id column.
                    int ExemptionOrDednUs54_Id = -1;
                    if (dtEP != null)
                    {
                        dvTrnsfImmblPrprtyDtls = dtEP.DefaultView;
                        dvTrnsfImmblPrprtyDtls.RowFilter = "SaleofLandBuildDtls_Id = " + SaleofLandBuildDtls_Id.ToString();
                        if (dtEP.Columns.Contains("ExemptionOrDednUs54_Id"))
                        {
                            if (dvTrnsfImmblPrprtyDtls.Count > 0)
                            {
                                ExemptionOrDednUs54_Id = Convert.ToInt16(dvTrnsfImmblPrprtyDtls[0]["ExemptionOrDednUs54_Id"]);
                            }
                        }
                    }

                    // Only the SG path builds annexure rows and section 54 totals; for other types
                    // the exemption id found above is not used further.
                    if (Type == "SG")
                    {
                        decimal D54B = 0, D54D = 0, D54G = 0, D54GA = 0;
                        if (ds.Tables.Contains(Type + "_ExemptionOrDednUs54Dtls")) // Get ALl Row From Exempted_Deductions_54_Tables
                        {
                            DataView dvEmp = ds.Tables[Type + "_ExemptionOrDednUs54Dtls"].DefaultView;
                            // Each matching detail row becomes an annexure row holding the raw
                            // ExemptionAmount, while only the parsed amount feeds the totals, so
                            // an unparsable amount counts as 0 there.
                            dvEmp.RowFilter = "ExemptionOrDednUs54_Id = " + ExemptionOrDednUs54_Id.ToString();
                            for (int i = 0; i < dvEmp.Count; i++)
                            {
                                intDtlRId = intDtlRId + 1;
                                DataRow drEmp = dvEmp[i].Row;
                                decimal amount = 0;
                                decimal.TryParse(drEmp["ExemptionAmount"]?.ToString() ?? "", out amount);
                                DataRow drNewEmp = dtCgAnnexure.NewRow();
                                drNewEmp["cgid"] = intRId;
                                drNewEmp["cgtype"] = Type;
                                drNewEmp["invsection"] = drEmp["ExemptionSecCode"];
                                drNewEmp["assetamt"] = drEmp["ExemptionAmount"];
                                drNewEmp["rowid"] = intDtlRId;
                                dtCgAnnexure.Rows.Add(drNewEmp);
                                // Only the four listed section codes are totalled, but other codes
                                // still get annexure rows. For example, rows 54B 100000, 54B 50000
                                // and 54F 30000 give three annexure rows with rowid 1 to 3, D54B
                                // of 150000 and 0 for the other three totals.
                                switch (drEmp["ExemptionSecCode"]?.ToString() ?? "")
                                {
                                    case "54B":
                                        D54B += amount;
                                        break;
                                    case "54D":
                                        D54D += amount;
                                        break;
                                    case "54G":
                                        D54G += amount;
                                        break;
                                    case "54GA":
                                        D54GA += amount;
                                        break;
                                }
                            }
                        }
                        // When the details table exists, these totals overwrite the SG54B value set
                        // from DeductionUs54B above, so the annexure sum wins even when it is 0.
                        if (ds.Tables.Contains(Type + "_ExemptionOrDednUs54Dtls") || !dr.Table.Columns.Contains("DeductionUs54B"))
                        {
                            drNew[Type + "54B"] = D54B;
                        }
                        // These three columns are set on every SG gain and are 0 when no exemption
                        // rows match; their names are built from Type, such as "SG54D".
                        drNew[Type + "54D"] = D54D;
                        drNew[Type + "54G"] = D54G;
                        drNew[Type + "54AG"] = D54GA;
                    }
                    // Both SG and LG gain rows are added here, after their detail, buyer and
                    // annexure rows, which already reference intRId.
                    dtSG.Rows.Add(drNew);

                    #endregion
                }
            }

            #endregion

            #region Import EqutiyMFon_STTDtls Data from Dataset to SharesTable

            // Each equity sale row becomes one tblSH row with the same fixed name and flag values;
            // only SHLS follows Type, "S" for SG and "L" otherwise.
            DataTable dtEMFSTT = ds.Tables[Type + "_EquityMFonSTTDtls"];
            if (dtEMFSTT != null)
            {
                int intRId = 0;
                // RowId continues after the client's highest existing tblSH RowId. A NULL or empty
                // result turns into "", TryParse fails and intRId stays 0, so numbering starts at
                // 1; an existing maximum of 7 gives RowIds 8, 9 and so on.
                int.TryParse((ExecScalar("Select Max(RowId) From [dbo].[tblSH] Where [ClientId]=@ClientId", sqlcon, new SqlParameter("@ClientId", sclientid))?.ToString() ?? ""), out intRId);

                foreach (DataRow dr in dtEMFSTT.Rows)
                {
                    intRId = intRId + 1;
                    DataRow drNew = dtSH.NewRow();
                    // EquityMFonSTTDtls_Id is read without a column check, so the column must
                    // exist and its value must fit Int16; it links the sale to its _DeductSec48
                    // rows.
                    Int16 EquityMFonSTT_Id = Convert.ToInt16(dr["EquityMFonSTTDtls_Id"]);
                    drNew["RowId"] = intRId;
                    drNew["SName"] = "Share u/s 111A";
                    drNew["SHLS"] = (Type == "SG" ? "S" : "L");
                    drNew["SHLU"] = "T";
                    drNew["SAL"] = "5";
                    drNew["SHUS48"] = "N";
                    drNew["shbonds"] = "N";
                    drNew["SHSPRATE"] = "N";
                    drNew["SHFUNDS"] = "N";
                    drNew["SHVALCHK"] = false;
                    drNew["SHQTY"] = "1";
                    // FullConsideration fills both SALP and SALRECP.
                    if (dr.Table.Columns.Contains("FullConsideration"))
                    {
                        drNew["SALP"] = dr["FullConsideration"];
                    }
                    if (dr.Table.Columns.Contains("FullConsideration"))
                    {
                        drNew["SALRECP"] = dr["FullConsideration"];
                    }
                    // When the _DeductSec48 table is missing, no deduction values are read.
                    DataTable dtEquityMFonSTT = ds.Tables[Type + "_DeductSec48"];
                    if (dtEquityMFonSTT != null)
                    {
                        DataView dv = dtEquityMFonSTT.DefaultView;
                        // The first matching deduction row supplies the purchase amount PAMT1 and
                        // the transfer expense SLTREXP; with no match, both stay unset.
                        dv.RowFilter = "EquityMFonSTTDtls_Id = " + EquityMFonSTT_Id.ToString();
                        if (dv.Count > 0)
                        {
                            if (dtEquityMFonSTT.Columns.Contains("AquisitCost"))
                            {
                                drNew["PAMT1"] = dv[0]["AquisitCost"];
                            }
                            if (dtEquityMFonSTT.Columns.Contains("ExpOnTrans"))
                            {
                                drNew["SLTREXP"] = dv[0]["ExpOnTrans"];
                            }
                        }
                    }
                    dtSH.Rows.Add(drNew);
                }
            }
            #endregion

            #region Push the data into database tables

            // All five tables are copied, including those without rows, in dsBase order with the
            // gain table first; mapping each column by name means the database column order does
            // not matter.
            foreach (DataTable dtTarget in dsBase.Tables)
            {
                // The shared connection is opened only when it is closed and is not closed
                // afterwards.
                if (sqlcon.State == ConnectionState.Closed)
                {
                    sqlcon.Open();
                }
                using (SqlBulkCopy objBulkCopy = new SqlBulkCopy(sqlcon))
                {
                    objBulkCopy.DestinationTableName = dtTarget.TableName;
                    // Add TablColumns Mappings one by one
                    foreach (DataColumn dc in dtTarget.Columns)
                    {
                        objBulkCopy.ColumnMappings.Add(dc.ColumnName, dc.ColumnName);
                    }
                    objBulkCopy.WriteToServer(dtTarget);
                }
            }

            #endregion
        }
        /// <summary>
        /// Writes the representative-assessee fields and the director and unlisted-share flags to
        /// tblGinfo, and replaces the client's DIRE and SHAR rows in tblGInfoDetail from the PM
        /// table and two detail tables.
        /// </summary>
        private void ImportDirectorsShareDetail()
        {
            // Only the first PM row is read; a PM table with no rows makes Rows[0] throw.
            DataRow dr = ds.Tables["PM"].Rows[0];

            // Inserting the client row when it is missing gives the UPDATE below a row to change.
            sCommand = @"if not exists (select clientid from TblGinfo where clientid=@clientid) insert into TblGinfo(clientid) values(@clientid)";
            retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@clientid", CodeNo));

            string AsseseeRepFlg = GetColValuedr(ds.Tables["PM"], dr, "AsseseeRepFlg", string.Empty);
            // The flags count as set only when they equal "Y"; any other value, including the "1"
            // passed as the default here, is treated as not set.
            string IsDir = GetColValuedr(ds.Tables["PM"], dr, "CompDirectorPrvYrFlg", "1");
            string HasShare = GetColValuedr(ds.Tables["PM"], dr, "HeldUnlistedEqShrPrYrFlg", "1");

            string RepName = GetColValuedr(ds.Tables["PM"], dr, "RepName", string.Empty);
            string RepAddress = GetColValuedr(ds.Tables["PM"], dr, "RepAddress", string.Empty);
            // Name and address are cut to their first 75 characters, so an 80-character address
            // keeps characters 0 to 74.
            if (RepName.Length > 75)
            {
                RepName = RepName.Substring(0, 75);
            }
            if (RepAddress.Length > 75)
            {
                RepAddress = RepAddress.Substring(0, 75);
            }


            // RepFlag is written as 1 for "Y" and 0 otherwise, while FlagIsDir and FlagHasShare
            // use 2 for "Y" and 1 otherwise.
            sCommand = "Update tblGinfo Set RepFlag=@RepFlag, RepName=@RepName, RepCapacity=@RepCapacity, RepAddress=@RepAddress, RepPAN=@RepPAN, FlagIsDir=@FlagIsDir, FlagHasShare=@FlagHasShare Where ClientId=@ClientId";
            retval = ExecNonQry(sCommand, sqlcon,
                    new SqlParameter("@ClientId", CodeNo),
                    new SqlParameter("@RepFlag", (AsseseeRepFlg == "Y" ? 1 : 0)),
                    new SqlParameter("@RepName", RepName),
                    new SqlParameter("@RepCapacity", GetColValuedr(ds.Tables["PM"], dr, "RepCapacity", string.Empty)),
                    new SqlParameter("@RepAddress", RepAddress),
                    new SqlParameter("@RepPAN", GetColValuedr(ds.Tables["PM"], dr, "RepPAN", string.Empty)),
                    new SqlParameter("@FlagIsDir", (IsDir == "Y" ? 2 : 1)),
                    new SqlParameter("@FlagHasShare", (HasShare == "Y" ? 2 : 1))
                );


            // DIRE rows are deleted whatever the flag, so a return without directorships clears
            // earlier rows; new rows are inserted only when IsDir is "Y" and the detail table has
            // at least one row.
            sCommand = @"Delete From dbo.tblGInfoDetail Where ClientId=@ClientId And GType='DIRE'";
            retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo));
            if (IsDir == "Y" && ds.Tables.Contains("CompDirectorPrvYrDtls") && ds.Tables["CompDirectorPrvYrDtls"].Rows.Count > 0)
            {
                // All rows go into one batch with per-row parameter names, so row 2 uses @P1_2 to
                // @P5_2, and every INSERT shares @ClientId.
                sbCommand = new StringBuilder();
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@ClientId", CodeNo));
                int rowNo = 0;
                DataTable dtDirector = ds.Tables["CompDirectorPrvYrDtls"];
                bool hasPAN = (dtDirector.Columns.Contains("PAN") ? true : false);
                bool hasDIN = (dtDirector.Columns.Contains("DIN") ? true : false);
                foreach (DataRow dr1 in dtDirector.Rows)
                {
                    rowNo++;
                    // NameOfCompany, SharesTypes and CompanyType are read without column checks,
                    // so the table must contain them; PAN and DIN fall back to "".
                    string parti1 = dr1["NameOfCompany"]?.ToString() ?? "";
                    string parti2 = (hasPAN ? dr1["PAN"] : "")?.ToString() ?? ""; // PAN
                    string parti4 = (hasDIN ? dr1["DIN"] : "")?.ToString() ?? "";    // DIN

                    // SharesTypes "L" becomes "LISTED" and "U" becomes "UNLISTED", and CompanyType
                    // "D" and "F" become "Domestic" and "Foreign"; any other value becomes "".
                    // Shares type is stored in Parti3 and DIN in Parti4.
                    string parti3 = ((dr1["SharesTypes"]?.ToString() ?? "") == "L" ? "LISTED" : (dr1["SharesTypes"]?.ToString() ?? "") == "U" ? "UNLISTED" : "");    // SharesTypes
                    string parti5 = ((dr1["CompanyType"]?.ToString() ?? "") == "D" ? "Domestic" : (dr1["CompanyType"]?.ToString() ?? "") == "F" ? "Foreign" : "");    // CompanyType

                    sbCommand.Append(@"Insert Into dbo.tblGInfoDetail( [ClientId], [GType], [Parti1], [Parti2], [Parti3], [Parti4], [Parti5] )" + Environment.NewLine);
                    sbCommand.Append(@"Values( @ClientId, 'DIRE', @P1_" + rowNo + ", @P2_" + rowNo + ", @P3_" + rowNo + ", @P4_" + rowNo + ", @P5_" + rowNo + " )" + Environment.NewLine);
                    parameters.Add(new SqlParameter("@P1_" + rowNo, parti1));
                    parameters.Add(new SqlParameter("@P2_" + rowNo, parti2));
                    parameters.Add(new SqlParameter("@P3_" + rowNo, parti3));
                    parameters.Add(new SqlParameter("@P4_" + rowNo, parti4));
                    parameters.Add(new SqlParameter("@P5_" + rowNo, parti5));
                }
                retval = ExecNonQry(sbCommand.ToString(), sqlcon, parameters.ToArray());
            }

            // SHAR rows follow the same delete-then-insert pattern, gated by HasShare and a
            // non-empty HeldUnlistedEqShrPrYrDtls table.
            sCommand = @"Delete From dbo.tblGInfoDetail Where ClientId=@ClientId And GType='SHAR'";
            retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo));
            if (HasShare == "Y" && ds.Tables.Contains("HeldUnlistedEqShrPrYrDtls") && ds.Tables["HeldUnlistedEqShrPrYrDtls"].Rows.Count > 0)
            {
                sbCommand = new StringBuilder();
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@ClientId", CodeNo));
                int rowNo = 0;
                DataTable dtHoldShare = ds.Tables["HeldUnlistedEqShrPrYrDtls"];
                foreach (DataRow dr1 in dtHoldShare.Rows)
                {
                    rowNo++;
                    // Every column here is optional and missing ones become "". The 14 values go
                    // to Parti1 through Parti14 in the order of the values array.
                    string parti1 = (dtHoldShare.Columns.Contains("NameOfCompany") ? dr1["NameOfCompany"].ToString() : "") ?? "";
                    string parti2 = (dtHoldShare.Columns.Contains("PAN") ? dr1["PAN"]?.ToString() : "") ?? "";
                    string parti3 = (dtHoldShare.Columns.Contains("OpngBalNumberOfShares") ? dr1["OpngBalNumberOfShares"] : "")?.ToString() ?? "";
                    string parti4 = (dtHoldShare.Columns.Contains("OpngBalCostOfAcquisition") ? dr1["OpngBalCostOfAcquisition"] : "")?.ToString() ?? "";
                    string parti5 = (dtHoldShare.Columns.Contains("ShrAcqDurYrNumberOfShares") ? dr1["ShrAcqDurYrNumberOfShares"] : "")?.ToString() ?? "";
                    string parti6 = (dtHoldShare.Columns.Contains("DateOfSubscrPurchase") ? dr1["DateOfSubscrPurchase"] : "")?.ToString() ?? "";
                    string parti7 = (dtHoldShare.Columns.Contains("FaceValuePerShare") ? dr1["FaceValuePerShare"] : "")?.ToString() ?? "";
                    string parti8 = (dtHoldShare.Columns.Contains("IssuePricePerShare") ? dr1["IssuePricePerShare"] : "")?.ToString() ?? "";
                    string parti9 = (dtHoldShare.Columns.Contains("PurchasePricePerShare") ? dr1["PurchasePricePerShare"] : "")?.ToString() ?? "";
                    string parti10 = (dtHoldShare.Columns.Contains("ShrTrnfNumberOfShares") ? dr1["ShrTrnfNumberOfShares"] : "")?.ToString() ?? "";
                    string parti11 = (dtHoldShare.Columns.Contains("ShrTrnfSaleConsideration") ? dr1["ShrTrnfSaleConsideration"] : "")?.ToString() ?? "";
                    string parti12 = (dtHoldShare.Columns.Contains("ClsngBalNumberOfShares") ? dr1["ClsngBalNumberOfShares"] : "")?.ToString() ?? "";
                    string parti13 = (dtHoldShare.Columns.Contains("ClsngBalCostOfAcquisition") ? dr1["ClsngBalCostOfAcquisition"] : "")?.ToString() ?? "";
                    string parti14 = (dtHoldShare.Columns.Contains("CompanyType") ? (dr1["CompanyType"]?.ToString() ?? "") == "D" ? "Domestic" : (dr1["CompanyType"]?.ToString() ?? "") == "F" ? "Foreign" : "" : "");

                    // Convert.ToDateTime parses with the current culture and throws
                    // FormatException on text it cannot read; the date is stored as dd-MMM-yyyy
                    // text.
                    if (!string.IsNullOrEmpty(parti6)) parti6 = Convert.ToDateTime(parti6).ToString("dd-MMM-yyyy");

                    string[] values = { parti1, parti2, parti3, parti4, parti5, parti6, parti7, parti8, parti9, parti10, parti11, parti12, parti13, parti14 };
                    sbCommand.Append(@"Insert Into dbo.tblGInfoDetail( [ClientId], [GType], [Parti1], [Parti2], [Parti3], [Parti4], [Parti5], [Parti6], [Parti7], [Parti8], [Parti9], [Parti10], [Parti11], [Parti12], [Parti13], [Parti14] )" + Environment.NewLine);
                    sbCommand.Append(@"Values( @ClientId, 'SHAR'");
                    // Parameter names follow @P{column}_{row}, so the third row's purchase price
                    // is @P9_3, and each row adds 14 parameters.
                    for (int j = 0; j < values.Length; j++)
                    {
                        string paramName = "@P" + (j + 1) + "_" + rowNo;
                        sbCommand.Append(", " + paramName);
                        parameters.Add(new SqlParameter(paramName, values[j]));
                    }
                    sbCommand.Append(" )" + Environment.NewLine);
                }
                retval = ExecNonQry(sbCommand.ToString(), sqlcon, parameters.ToArray());
            }
        }
        /// <summary>
        /// Returns the three-letter English abbreviation for months 1 to 12 and the number as text
        /// for any other value, so 13 gives "13" and 0 gives "0".
        /// </summary>
        private string MonthName(int Month)
        {
            string retVal = Month.ToString() ?? "";
            switch (Month)
            {
                case 1:
                    retVal = "Jan";
                    break;
                case 2:
                    retVal = "Feb";
                    break;
                case 3:
                    retVal = "Mar";
                    break;
                case 4:
                    retVal = "Apr";
                    break;
                case 5:
                    retVal = "May";
                    break;
                case 6:
                    retVal = "Jun";
                    break;
                case 7:
                    retVal = "Jul";
                    break;
                case 8:
                    retVal = "Aug";
                    break;
                case 9:
                    retVal = "Sep";
                    break;
                case 10:
                    retVal = "Oct";
                    break;
                case 11:
                    retVal = "Nov";
                    break;
                case 12:
                    retVal = "Dec";
                    break;
            }
            return retVal;
        }
        /// <summary>
        /// Replaces the client's SHAR rows in tblGInfoDetail from the SHLU table, gated by the same
        /// PM flag as ImportDirectorsShareDetail; here, columns missing from the source are stored
        /// as NULL instead of "".
        /// </summary>
        private void ImportSHLU7()
        {
            DataRow dr = ds.Tables["PM"].Rows[0];
            string HasShare = GetColValuedr(ds.Tables["PM"], dr, "HeldUnlistedEqShrPrYrFlg", "1");
            sCommand = @"Delete From dbo.tblGInfoDetail Where ClientId=@ClientId And GType='SHAR'";
            retval = ExecNonQry(sCommand, sqlcon, new SqlParameter("@ClientId", CodeNo));
            if (HasShare == "Y" && ds.Tables.Contains("SHLU") && ds.Tables["SHLU"].Rows.Count > 0)
            {
                sbCommand = new StringBuilder();
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@ClientId", CodeNo));
                int rowNo = 0;
                DataTable dtHoldULShare = ds.Tables["SHLU"];

                foreach (DataRow dr1 in dtHoldULShare.Rows)
                {
                    rowNo++;
                    string parti1 = null;
                    string parti2 = null;
                    string parti3 = null;
                    string parti4 = null;
                    string parti5 = null;
                    // parti6 starts as the text "null" because it is written into the SQL text
                    // itself and not as a parameter, so without a date column the statement
                    // receives the SQL keyword NULL.
                    string parti6 = "null";
                    string parti7 = null;
                    string parti8 = null;
                    string parti9 = null;
                    string parti10 = null;
                    string parti11 = null;
                    string parti12 = null;
                    string parti13 = null;
                    string parti14 = null;

                    if (dtHoldULShare.Columns.Contains("NameOfCompany"))
                    {
                        parti1 = dr1["NameOfCompany"]?.ToString() ?? "";
                    }
                    if (dtHoldULShare.Columns.Contains("PAN"))
                    {
                        parti2 = dr1["PAN"]?.ToString() ?? "";
                    }
                    if (dtHoldULShare.Columns.Contains("OpngBalNumberOfShares"))
                    {
                        parti3 = dr1["OpngBalNumberOfShares"]?.ToString() ?? "";
                    }
                    if (dtHoldULShare.Columns.Contains("OpngBalCostOfAcquisition"))
                    {
                        parti4 = dr1["OpngBalCostOfAcquisition"]?.ToString() ?? "";
                    }
                    if (dtHoldULShare.Columns.Contains("ShrAcqDurYrNumberOfShares"))
                    {
                        parti5 = dr1["ShrAcqDurYrNumberOfShares"]?.ToString() ?? "";
                    }
                    if (dtHoldULShare.Columns.Contains("DateOfSubscrPurchase"))
                    {
                        // Whatever cDate returns is converted to text and placed directly into the
                        // VALUES list at position j == 5.
                        parti6 = (cDate(dr1["DateOfSubscrPurchase"]))?.ToString() ?? "";
                    }
                    if (dtHoldULShare.Columns.Contains("FaceValuePerShare"))
                    {
                        parti7 = dr1["FaceValuePerShare"]?.ToString() ?? "";
                    }
                    if (dtHoldULShare.Columns.Contains("IssuePricePerShare"))
                    {
                        parti8 = dr1["IssuePricePerShare"]?.ToString() ?? "";
                    }
                    if (dtHoldULShare.Columns.Contains("PurchasePricePerShare"))
                    {
                        parti9 = dr1["PurchasePricePerShare"]?.ToString() ?? "";
                    }
                    if (dtHoldULShare.Columns.Contains("ShrTrnfNumberOfShares"))
                    {
                        parti10 = dr1["ShrTrnfNumberOfShares"]?.ToString() ?? "";
                    }
                    if (dtHoldULShare.Columns.Contains("ShrTrnfSaleConsideration"))
                    {
                        parti11 = dr1["ShrTrnfSaleConsideration"]?.ToString() ?? "";
                    }
                    if (dtHoldULShare.Columns.Contains("ClsngBalNumberOfShares"))
                    {
                        parti12 = dr1["ClsngBalNumberOfShares"]?.ToString() ?? "";
                    }
                    if (dtHoldULShare.Columns.Contains("ClsngBalCostOfAcquisition"))
                    {
                        parti13 = dr1["ClsngBalCostOfAcquisition"]?.ToString() ?? "";
                    }
                    if (dtHoldULShare.Columns.Contains("CompanyType"))
                    {
                        parti14 = ((dr1["CompanyType"]?.ToString() ?? "") == "D" ? "Domestic" : (dr1["CompanyType"]?.ToString() ?? "") == "F" ? "Foreign" : "");
                    }

                    string[] values = { parti1, parti2, parti3, parti4, parti5, parti6, parti7, parti8, parti9, parti10, parti11, parti12, parti13, parti14 };
                    sbCommand.Append(@"Insert Into dbo.tblGInfoDetail( [ClientId], [GType], [Parti1], [Parti2], [Parti3], [Parti4], [Parti5], [Parti6], [Parti7], [Parti8], [Parti9], [Parti10], [Parti11], [Parti12], [Parti13], [Parti14] )" + Environment.NewLine);
                    sbCommand.Append(@"Values( @ClientId, 'SHAR'");
                    for (int j = 0; j < values.Length; j++)
                    {
                        // The sixth value creates no parameter, so SHLU rows have no @P6_ name and
                        // each row's numbering jumps from @P5_n to @P7_n.
                        if (j == 5)
                        {
                            sbCommand.Append(", " + parti6);
                            continue;
                        }
                        string paramName = "@P" + (j + 1) + "_" + rowNo;
                        sbCommand.Append(", " + paramName);
                        // Casting to object lets ?? substitute DBNull.Value, so source columns
                        // that were never read become NULL.
                        parameters.Add(new SqlParameter(paramName, (object)values[j] ?? DBNull.Value));
                    }
                    sbCommand.Append(")" + Environment.NewLine);
                }
                retval = ExecNonQry(sbCommand.ToString(), sqlcon, parameters.ToArray());
            }

        }
        /// <summary>
        /// Copies the first row of the given table onto the client's tbl_tax_balpl44ad row with one
        /// SET item per source column, so every source column name must match a column in the
        /// target table.
        /// </summary>
        private void updateNoAccountCase(DataTable NoAccountCaseTable)
        {
            // A null table, or one with no rows or no columns, changes nothing.
            if (NoAccountCaseTable == null || NoAccountCaseTable.Rows.Count == 0 || NoAccountCaseTable.Columns.Count == 0) return;
            DataRow dr = NoAccountCaseTable.Rows[0];

            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@codeno", sclientid));
            int colNo = 0;
            string parti1 = string.Empty;
            foreach (DataColumn dc in NoAccountCaseTable.Columns)
            {
                string colValue = dr[dc.ColumnName]?.ToString() ?? "";
                colNo++;
                string paramName = "@col" + colNo;
                // Column names are bracketed with any "]" doubled so each stays a single
                // identifier, and values go through @col1, @col2 and so on; columns A and B give
                // "[A]=@col1,[B]=@col2".
                parti1 = parti1 + (string.IsNullOrEmpty(parti1) ? "" : ",") + "[" + dc.ColumnName.Replace("]", "]]") + "]=" + paramName;
                // Empty and DBNull values both become "" and are sent as NULL; all other values
                // are sent as text.
                parameters.Add(new SqlParameter(paramName, string.IsNullOrEmpty(colValue) ? DBNull.Value : colValue));
            }
            // The WHERE clause matches codeno to sclientid; when no row matches, nothing is
            // updated.
            string sql = "update dbo.tbl_tax_balpl44ad set " + parti1 + " where [codeno]=@codeno";


            ExecNonQry(sql, sqlcon, parameters.ToArray());
        }
        /// <summary>
        /// Inserts one tbl_tax_EI row with section 14 for each source row that has an income
        /// description; a null table does nothing.
        /// </summary>
        private void ImportDataEIOthersInc(DataTable table)
        {
            if (table == null) { return; }

            foreach (DataRow dr in table.Rows)
            {
                decimal OthAmount = 0;
                int section = 14;
                string detail = null;

                // OthAmount and OthNatOfInc are read without column checks, so both columns must
                // exist; an unparsable amount is stored as 0.
                decimal.TryParse(dr["OthAmount"]?.ToString() ?? "", out OthAmount);
                detail = dr["OthNatOfInc"]?.ToString() ?? "";

                // Rows without a description are skipped even when they carry an amount.
                if (!string.IsNullOrEmpty(detail))
                {
                    sbCommand = new StringBuilder();
                    sbCommand.AppendFormat(@"Insert Into [dbo].[tbl_tax_EI]( [codeno], [section], [detail], [amount] ) ", Environment.NewLine);
                    sbCommand.AppendFormat("Values( @codeNo, @section, @detail, @amount );", Environment.NewLine);

                    // Each row runs as its own command on sqlcon, so rows inserted before a
                    // failing row remain in the table.
                    retval = ExecNonQry(sbCommand.ToString(), sqlcon, new SqlParameter("@codeNo", sclientid), new SqlParameter("@section", section), new SqlParameter("@detail", detail), new SqlParameter("@amount", OthAmount));
                }
            }
        }
    }
}
