/*
 * Copies CG data for each client in ImportInfo.tblImportLog from the old software's yearly table,
 * read over OleDb, into the SQL Server table TblCG. Import first calls FillSQLInfo, which gives an
 * empty TblCG-shaped DataTable and an insert command. It then calls FillOldTaxInfo, which loads
 * the whole old table into memory. For each log entry it then stages one new row under the new
 * client code. Nothing reaches SQL Server until UpdateData runs in the caller's transaction, so
 * Import must run first and both methods share the staged sqlTbl_CG.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;

namespace ImportCalriMexData.TaxImport
{
    class ImportCG
    {
        /// <summary>
        /// Import sets these two from the current import-log entry before calling ImportRow.
        /// ImportRow reads sCodeForSave as the ClientId, and the error log names sCodeForImport.
        /// </summary>
        string sCodeForImport;
        string sCodeForSave;

        //Variable for Old ITDS Connection
        OleDbConnection oleCon_CG;
        OleDbDataAdapter oleDa_CG;
        OleDbCommand oleCmd_CG;
        /// <summary>
        /// Filled by FillOldTaxInfo with every row of the old table; Import narrows oleDv_CG to one
        /// CodeNo at a time through its RowFilter.
        /// </summary>
        DataTable oleTbl_CG;
        DataView oleDv_CG;
        DataRowView oleDrv_CG;
        DataSet oleDs_CG = new DataSet();
        string OldTblName;

        //Variable for New CalriMex
        SqlDataAdapter sqlDa_CG;
        SqlCommand sqlCmd_CG;
        SqlCommandBuilder sqlCBuilder_CG;
        /// <summary>
        /// Starts with columns only and holds just the rows added during Import, which UpdateData
        /// then inserts.
        /// </summary>
        DataTable sqlTbl_CG;
        DataView dvSql_CG;
        DataSet sqlDs_CG = new DataSet();


        public string Import()
        {
            FillSQLInfo();
            FillOldTaxInfo();
            ImportInfo.ReportProgress(3, "Importing CG Data");
            ImportInfo.WriteLog("Importing CG Data", true);
            // When the old table has no rows, the import log is not walked and nothing is staged,
            // but completion is still logged.
            if (oleDv_CG.Count > 0)
            {
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();

                        // Removes rows already staged for this client code, so a code repeated in
                        // the log keeps only what its later entry produced. A deleted Added row
                        // leaves the table and the filtered view, so Count falls to 0 and the loop
                        // ends.
                        DataView d1 = sqlTbl_CG.DefaultView;
                        d1.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (d1.Count > 0)
                        {
                            d1.Delete(0);
                        }

                        // Quotes are doubled so a code containing an apostrophe still forms a
                        // valid filter; only the first matching old row is imported and further
                        // matches are ignored.
                        oleDv_CG.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        if (oleDv_CG.Count > 0)
                        {
                            ImportRow(oleDv_CG[0].Row);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure for one client is logged and the loop moves on to the next
                        // entry. ImportRow adds its row only as its last step, so a failed
                        // conversion leaves nothing staged for that client.
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }
            ImportInfo.WriteLog("CG Import Completed", true);
            // Always returns an empty string; problems are reported only through the log.
            return "";
        }

        /// <summary>
        /// Copies one old row into a new TblCG row under the same column names, putting the new
        /// client code in ClientId; every value goes through ImportTax.cInt except CGSGAN4, which
        /// goes through cDbl.
        /// </summary>
        private void ImportRow(DataRow dro)
        {
            DataRow dnEW = sqlTbl_CG.NewRow();
            dnEW["ClientId"] = sCodeForSave;
            dnEW["CGSGT1"] = ImportTax.cInt(dro["CGSGT1"]);
            dnEW["CGSGT2"] = ImportTax.cInt(dro["CGSGT2"]);
            dnEW["CGSGT3"] = ImportTax.cInt(dro["CGSGT3"]);
            dnEW["CGSGT4"] = ImportTax.cInt(dro["CGSGT4"]);
            dnEW["CGSGT5"] = ImportTax.cInt(dro["CGSGT5"]);
            dnEW["CGSGAN1"] = ImportTax.cInt(dro["CGSGAN1"]);
            dnEW["CGSGAN2"] = ImportTax.cInt(dro["CGSGAN2"]);
            dnEW["CGSGAN3"] = ImportTax.cInt(dro["CGSGAN3"]);
            dnEW["CGSGAN4"] = ImportTax.cDbl(dro["CGSGAN4"]);
            dnEW["CGSGAN5"] = ImportTax.cInt(dro["CGSGAN5"]);
            dnEW["CGSG10AN1"] = ImportTax.cInt(dro["CGSG10AN1"]);
            dnEW["CGSG10AN2"] = ImportTax.cInt(dro["CGSG10AN2"]);
            dnEW["CGSG10AN3"] = ImportTax.cInt(dro["CGSG10AN3"]);
            dnEW["CGSG10AN4"] = ImportTax.cInt(dro["CGSG10AN4"]);
            dnEW["CGSG10AN5"] = ImportTax.cInt(dro["CGSG10AN5"]);
            dnEW["CGLGAN1"] = ImportTax.cInt(dro["CGLGAN1"]);
            dnEW["CGLGAN2"] = ImportTax.cInt(dro["CGLGAN2"]);
            dnEW["CGLGAN3"] = ImportTax.cInt(dro["CGLGAN3"]);
            dnEW["CGLGAN4"] = ImportTax.cInt(dro["CGLGAN4"]);
            dnEW["CGLGAN5"] = ImportTax.cInt(dro["CGLGAN5"]);
            dnEW["EB54"] = ImportTax.cInt(dro["EB54"]);
            dnEW["ED54"] = ImportTax.cInt(dro["ED54"]);
            dnEW["HINVEST"] = ImportTax.cInt(dro["HINVEST"]);
            dnEW["SALP"] = ImportTax.cInt(dro["SALP"]);
            dnEW["SGSALP"] = ImportTax.cInt(dro["SGSALP"]);
            dnEW["ALUSI54"] = ImportTax.cInt(dro["ALUSI54"]);
            dnEW["ALUSIB54"] = ImportTax.cInt(dro["ALUSIB54"]);
            dnEW["ALUSID54"] = ImportTax.cInt(dro["ALUSID54"]);
            dnEW["CGSG10AD"] = ImportTax.cInt(dro["CGSG10AD"]);
            dnEW["LG54A"] = ImportTax.cInt(dro["LG54A"]);
            dnEW["LGB54A"] = ImportTax.cInt(dro["LGB54A"]);
            dnEW["LGD54A"] = ImportTax.cInt(dro["LGD54A"]);
            dnEW["LGF54A"] = ImportTax.cInt(dro["LGF54A"]);
            dnEW["LGEB54A"] = ImportTax.cInt(dro["LGEB54A"]);
            // The row joins the table only after every column is set, so an exception in any
            // conversion adds nothing.
            sqlTbl_CG.Rows.Add(dnEW);
        }

        #region Common Functions

        private void FillSQLInfo()
        {
            // Uses the shared connection from ImportInfo; closing and then opening leaves it open
            // whatever state it was in.
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            sqlCon.Close(); sqlCon.Open();
            
            // With FMTONLY ON, SQL Server returns column metadata but no rows, so Fill yields an
            // empty table with TblCG's schema. Existing SQL rows are never loaded, which is why
            // UpdateData deletes by client list instead.
            sqlCmd_CG = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblCG;SET FMTONLY OFF;", sqlCon);
            sqlDa_CG = new SqlDataAdapter(sqlCmd_CG);
            sqlCBuilder_CG = new SqlCommandBuilder(sqlDa_CG);
            // GetInsertCommand(true) names the parameters after the columns; only an insert
            // command is built because staged rows are only ever added.
            sqlDa_CG.InsertCommand = sqlCBuilder_CG.GetInsertCommand(true);
            sqlDa_CG.Fill(sqlDs_CG, "sqlTbl_CG");
            if (sqlDs_CG != null && sqlDs_CG.Tables.Count > 0)
            {
                sqlTbl_CG = sqlDs_CG.Tables[0];
                dvSql_CG = sqlTbl_CG.DefaultView;
            }

        }
        private void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving CG Data from Old Tax Software");
            string file;
            int ofi = ImportInfo.iSoftwareYear;
            // The if governs only the subtraction and the +10 always runs. For example,
            // iSoftwareYear 2015 becomes 15 and then 25, giving table CG925 in Database\Data925.
            if (ofi > 2000) ofi = ofi - 2000; ofi = ofi + 10;
            OldTblName = "CG9" + ofi.ToString();
            file = "Database\\Data9" + ofi.ToString();
            // Adds a separator only when the old path lacks a trailing backslash, so the path
            // never gets a doubled one.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\")) { file = "\\" + file; }
            file = ImportInfo.sSoftwareOldPath + file;
            oleCon_CG = ImportCommonFunctions.GetFoxConn(file);
            oleCon_CG.Open();
            try
            {
                oleCmd_CG = new OleDbCommand("Select * from  " + OldTblName, oleCon_CG);
                oleDa_CG = new OleDbDataAdapter(oleCmd_CG);
                oleDa_CG.Fill(oleDs_CG, OldTblName);
                if (oleDs_CG != null && oleDs_CG.Tables.Count > 0)
                {
                    oleTbl_CG = oleDs_CG.Tables[0];
                    oleDv_CG = oleTbl_CG.DefaultView;
                }
            }
            finally
            {
                // Closed in finally so the file connection is released even when the query fails;
                // the filled DataSet stays usable after closing.
                oleCon_CG.Close();
            }
        }
        /// <summary>
        /// Inside the caller's transaction, first deletes every TblCG row for the clients in
        /// sPartyNewList and then inserts the staged rows, so a rollback undoes both. The delete
        /// must come first or it would remove the rows just inserted. The method returns true
        /// whenever it finishes, and a failing command throws instead.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_CG, sqlT);
            SqlCommand sqlCmdDel = new SqlCommand(); sqlCmdDel.Connection = ImportInfo.sqlConSoftware; sqlCmdDel.Transaction = sqlT;
            sqlCmdDel.CommandText = "delete from tblcg where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmdDel.ExecuteNonQuery();
            sqlDa_CG.Update(sqlTbl_CG);
            ImportInfo.SetErrorTrack(sqlTbl_CG);
            return true;
        }

        #endregion
    }
}
