/*
 * Copies advance tax entries for each imported client from the old .dbf-based tax data into the
 * SQL Server tables tbl_OFS_Adtx and tbl_OFS_AN. Import first builds empty SQL tables that carry
 * only the target schema, then loads the old adtx and AN tables through OLE DB, and for software
 * year 2009 also the next year's AN table when its file exists. It walks ImportInfo.tblImportLog,
 * filters the old rows by each client's import code and appends mapped rows under the save code.
 * UpdateData must run afterwards, inside the caller's transaction, to replace the clients' stored
 * rows with the pending ones.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace ImportCalriMexData.TaxImport
{
    class ImportAdtax
    {
        /// <summary>
        /// Client code as it appears in the old data, used to filter the old views; set per log row
        /// in Import before any ImportRow method runs.
        /// </summary>
        string sCodeForImport;
        /// <summary>
        /// Code written into both ClientId and CodeNo of every new SQL row, so imported rows are
        /// keyed by the new code rather than the old one.
        /// </summary>
        string sCodeForSave;

        #region OLE DB
        OleDbConnection oleCon_Adtax;
        OleDbDataAdapter oleDa_Adtax;
        OleDbCommand oleCmd_Adtax;
        DataTable oleTbl_Adtax;
        DataView oleDv_Adtax;
        DataSet oleDs_Adtax = new DataSet();
        /// <summary>
        /// Holds whichever old table name was built last; each fill method overwrites it before
        /// building its query.
        /// </summary>
        string OldTblName;

        OleDbConnection oleCon_AN;
        OleDbDataAdapter oleDa_AN;
        OleDbCommand oleCmd_AN;
        DataTable oleTbl_AN;
        DataView oleDv_AN;
        DataSet oleDs_AN = new DataSet();

        OleDbConnection oleCon_AN_NYr;
        OleDbDataAdapter oleDa_AN_NYr;
        OleDbCommand oleCmd_AN_NYr;
        DataTable oleTbl_AN_NYr;
        DataView oleDv_AN_NYr;
        DataSet oleDs_AN_NYr = new DataSet();
        #endregion

        #region SQL Server
        SqlDataAdapter sqlDa_Adtax;
        SqlCommand sqlCmd_Adtax;
        SqlCommandBuilder sqlCBuilder_Adtax;
        DataTable sqlTbl_Adtax;
        DataView dvSql_Adtax;
        DataSet sqlDs_Adtax = new DataSet();

        SqlDataAdapter sqlDa_AN;
        SqlCommand sqlCmd_AN;
        SqlCommandBuilder sqlCBuilder_AN;
        DataTable sqlTbl_AN;
        DataView dvSql_AN;
        DataSet sqlDs_AN = new DataSet();
        #endregion

        /// <summary>
        /// Fills all in-memory tables, then adds new rows to sqlTbl_Adtax and sqlTbl_AN without
        /// touching the database; nothing is saved until UpdateData is called.
        /// </summary>
        public string Import()
        {
            FillSQLInfo();
            FillOldTaxInfo();
            // Next-year data is read only when the software year is exactly 2009; for any other
            // year oleDv_AN_NYr stays null.
            if (ImportInfo.iSoftwareYear == 2009)
            {
                FillOldTaxInfoNextYr();
            }
            ImportInfo.ReportProgress(3, "Importing Advance Tax Entry Data");
            ImportInfo.WriteLog("Importing Advance Tax Entry Data", true);

            for (int jIndex = 0; jIndex < ImportInfo.tblImportLog.Rows.Count; jIndex++)
            {
                try
                {
                    sCodeForImport = ImportInfo.tblImportLog.Rows[jIndex]["sCodeForImport"].ToString();
                    sCodeForSave = ImportInfo.tblImportLog.Rows[jIndex]["sCodeForSave"].ToString();
                    // Single quotes are doubled for the DataView filter syntax, so a code such as
                    // O'K becomes CodeNo='O''K' instead of breaking the expression.
                    string sFilterCode = sCodeForImport.Replace("'", "''");
                    oleDv_Adtax.RowFilter = "CodeNo='" + sFilterCode + "'";
                    if (oleDv_Adtax.Count > 0)
                    {
                        for (int kIndex = 0; kIndex < oleDv_Adtax.Count; kIndex++)
                        {
                            ImportRow(oleDv_Adtax[kIndex].Row);
                        }
                    }
                    oleDv_AN.RowFilter = "CodeNo='" + sFilterCode + "'";
                    if (oleDv_AN.Count > 0)
                    {
                        for (int kIndex = 0; kIndex < oleDv_AN.Count; kIndex++)
                        {
                            ImportRowAN(oleDv_AN[kIndex].Row);
                        }
                    }
                    // The null check covers the case where the next-year file did not exist and
                    // FillOldTaxInfoNextYr never created the view.
                    if (ImportInfo.iSoftwareYear == 2009 && oleDv_AN_NYr != null)
                    {
                        oleDv_AN_NYr.RowFilter = "CodeNo='" + sFilterCode + "'";
                        if (oleDv_AN_NYr.Count > 0)
                        {
                            for (int kIndex = 0; kIndex < oleDv_AN_NYr.Count; kIndex++)
                            {
                                ImportRowNextYr(oleDv_AN_NYr[kIndex].Row);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are caught per client code, so one bad code is logged and the loop
                    // moves on; rows already added for that code before the failure stay in the
                    // pending tables.
                    ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                    ImportInfo.WriteLog(ex.Message, false);
                    ImportInfo.WriteLog(ex.StackTrace, false);
                }
            }
            ImportInfo.WriteLog("Advance Tax Entry Import Completed", true);
            // Always returns an empty string; failures are reported only through the log.
            return "";
        }

        /// <summary>
        /// Maps one old adtax row to a new tbl_OFS_Adtx row; TotalAmount is set to the same
        /// integer-converted value as chamount.
        /// </summary>
        private void ImportRow(DataRow dro)
        {
            #region Adtax
            DataRow dr = sqlTbl_Adtax.NewRow();
            dr["ClientId"] = sCodeForSave;
            dr["CodeNo"] = sCodeForSave;
            dr["chdate"] = ImportTax.cDate(dro["chdate"]);
            dr["chamount"] = ImportTax.cInt(dro["chamount"]);
            dr["stype"] = ImportTax.Cstr(dro["stype"]);
            dr["bsr_code"] = ImportTax.Cstr(dro["bsr_code"]);
            dr["SoftId"] = 1;
            dr["TotalAmount"] = ImportTax.cInt(dro["chamount"]);
            sqlTbl_Adtax.Rows.Add(dr);
            #endregion
        }
        /// <summary>
        /// Reads rows from next year's AN view yet adds them to the Adtax table, so the source
        /// columns are date and amount instead of chdate and chamount; a log line is written for
        /// every row.
        /// </summary>
        private void ImportRowNextYr(DataRow dro)
        {
            ImportInfo.WriteLog("Importing Next Year Advance Tax Entry Data", true);
            #region Adtax
            DataRow dr = sqlTbl_Adtax.NewRow();
            dr["ClientId"] = sCodeForSave;
            dr["CodeNo"] = sCodeForSave;
            dr["chdate"] = ImportTax.cDate(dro["date"]);
            dr["chamount"] = ImportTax.cInt(dro["amount"]);
            dr["stype"] = ImportTax.Cstr(dro["stype"]);
            dr["bsr_code"] = ImportTax.Cstr(dro["bsr_code"]);
            dr["SoftId"] = 1;
            dr["TotalAmount"] = ImportTax.cInt(dro["amount"]);
            sqlTbl_Adtax.Rows.Add(dr);
            #endregion
        }
        /// <summary>
        /// Maps one old AN row into tbl_OFS_AN; stype is converted with cInt here, unlike the Adtax
        /// mapping, and Type is fixed to CINA, matching the filter used when the old table was
        /// read.
        /// </summary>
        private void ImportRowAN(DataRow dro)
        {
            #region AN
            DataRow dr = sqlTbl_AN.NewRow();
            dr["ClientId"] = sCodeForSave;
            dr["CodeNo"] = sCodeForSave;
            dr["stype"] = ImportTax.cInt(dro["stype"]);
            dr["chdate"] = ImportTax.cDate(dro["date"]);
            dr["chamount"] = ImportTax.cInt(dro["amount"]);
            dr["bsr_code"] = ImportTax.Cstr(dro["bsr_code"]);
            dr["Type"] = "CINA";
            dr["SoftId"] = 1;
            dr["TotalAmount"] = ImportTax.cInt(dro["amount"]);
            sqlTbl_AN.Rows.Add(dr);
            #endregion
        }
        private void FillSQLInfo()
        {
            #region Adtax
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            // Closing and reopening leaves the shared connection open whatever state it was in
            // before.
            sqlCon.Close(); sqlCon.Open();
            // With FMTONLY ON the server returns column metadata but no rows, so Fill creates an
            // empty table with the target schema that new rows can be added to.
            sqlCmd_Adtax = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_OFS_Adtx;SET FMTONLY OFF;", sqlCon);
            sqlDa_Adtax = new SqlDataAdapter(sqlCmd_Adtax);
            sqlCBuilder_Adtax = new SqlCommandBuilder(sqlDa_Adtax);
            // The insert command is derived from the select's schema; passing true makes the
            // parameters use column names.
            sqlDa_Adtax.InsertCommand = sqlCBuilder_Adtax.GetInsertCommand(true);
            sqlDa_Adtax.Fill(sqlDs_Adtax, "sqlTbl_Adtax");
            if (sqlDs_Adtax != null && sqlDs_Adtax.Tables.Count > 0)
            {
                sqlTbl_Adtax = sqlDs_Adtax.Tables[0];
                dvSql_Adtax = sqlTbl_Adtax.DefaultView;
            }
            #endregion

            #region AN
            sqlCmd_AN = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_OFS_AN;SET FMTONLY OFF;", sqlCon);
            sqlDa_AN = new SqlDataAdapter(sqlCmd_AN);
            sqlCBuilder_AN = new SqlCommandBuilder(sqlDa_AN);
            sqlDa_AN.InsertCommand = sqlCBuilder_AN.GetInsertCommand(true);
            sqlDa_AN.Fill(sqlDs_AN, "sqlTbl_AN");
            if (sqlDs_AN != null && sqlDs_AN.Tables.Count > 0)
            {
                sqlTbl_AN = sqlDs_AN.Tables[0];
                dvSql_AN = sqlTbl_AN.DefaultView;
            }
            #endregion
        }
        private void FillOldTaxInfo()
        {
            
            ImportInfo.ReportProgress(3, "Retrieving Advance Tax Entry Data from Old Tax Software");
            string sPath;
            int iYear = ImportInfo.iSoftwareYear;
            // For year 2009 this gives 9, then 19, producing table adtx919 in folder
            // Database\Data919 under the old software path.
            if (iYear > 2000)
            {
                iYear = iYear - 2000;
            }
            iYear = iYear + 10;
            OldTblName = "adtx9"+iYear.ToString();
            sPath = "Database\\Data9" + iYear.ToString();
            // A separator is added only when the configured path lacks a trailing backslash, so
            // the joined path never has a doubled or missing one.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                sPath = "\\" + sPath;
            }
            sPath = ImportInfo.sSoftwareOldPath + sPath;
            oleCon_Adtax = ImportCommonFunctions.GetFoxConn(sPath);
            oleCon_Adtax.Open();
            // The finally block closes the connection even when the query fails; the filled
            // DataSet keeps its rows after the close.
            try
            {
            oleCmd_Adtax = new OleDbCommand("Select * from  " + OldTblName + ""
                , oleCon_Adtax);
            oleDa_Adtax = new OleDbDataAdapter(oleCmd_Adtax);
            oleDa_Adtax.Fill(oleDs_Adtax, OldTblName);
            if (oleDs_Adtax != null && oleDs_Adtax.Tables.Count > 0)
            {
                oleTbl_Adtax = oleDs_Adtax.Tables[0];
                oleDv_Adtax = oleTbl_Adtax.DefaultView;
            }
            }
            finally
            {
                oleCon_Adtax.Close();
            }

            OldTblName = "AN9" + iYear.ToString();
            sPath = "Database\\Data9" + iYear.ToString();
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                sPath = "\\" + sPath;
            }
            sPath = ImportInfo.sSoftwareOldPath + sPath;
            oleCon_AN = ImportCommonFunctions.GetFoxConn(sPath);
            oleCon_AN.Open();
            try
            {
            // Only rows of type CINA are read, which ImportRowAN relies on when it stamps Type as
            // CINA.
            oleCmd_AN = new OleDbCommand("Select * from  " + OldTblName + " where type='CINA'"
                , oleCon_AN);
            oleDa_AN = new OleDbDataAdapter(oleCmd_AN);
            oleDa_AN.Fill(oleDs_AN, OldTblName);
            if (oleDs_AN != null && oleDs_AN.Tables.Count > 0)
            {
                oleTbl_AN = oleDs_AN.Tables[0];
                oleDv_AN = oleTbl_AN.DefaultView;
            }
            }
            finally
            {
                oleCon_AN.Close();
            }
        }
        private void FillOldTaxInfoNextYr()
        {
            ImportInfo.ReportProgress(3, "Retrieving Advance Tax Entry Data of Next Year from Old Tax Software");
            string sPath;
            int iYear = ImportInfo.iSoftwareYear;
            if (iYear > 2000)
            {
                iYear = iYear - 2000;
            }
            iYear = iYear + 10;
            // One more year than FillOldTaxInfo, so year 2009 gives 20 and reads AN920 from
            // Database\Data920.
            iYear = iYear + 1;
            OldTblName = "adtx9" + iYear.ToString();
            sPath = "Database\\Data9" + iYear.ToString();
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                sPath = "\\" + sPath;
            }

            sPath = ImportInfo.sSoftwareOldPath + sPath;
            OldTblName = "AN9" + iYear.ToString();
            sPath = "Database\\Data9" + iYear.ToString();
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                sPath = "\\" + sPath;
            }
            sPath = ImportInfo.sSoftwareOldPath + sPath;

            oleCon_AN_NYr = ImportCommonFunctions.GetFoxConn(sPath);
            // The file is opened only when AN9nn.dbf exists in that folder; otherwise the
            // next-year fields stay null and Import skips them.
            if (File.Exists(sPath + "\\" + OldTblName + ".dbf"))
            {
                oleCon_AN_NYr.Open();
                try
                {
                oleCmd_AN_NYr = new OleDbCommand("Select * from  " + OldTblName + " where type='CINA'"
                    , oleCon_AN_NYr);
                oleDa_AN_NYr = new OleDbDataAdapter(oleCmd_AN_NYr);
                oleDa_AN_NYr.Fill(oleDs_AN_NYr, OldTblName);
                if (oleDs_AN_NYr != null && oleDs_AN_NYr.Tables.Count > 0)
                {
                    oleTbl_AN_NYr = oleDs_AN_NYr.Tables[0];
                    oleDv_AN_NYr = oleTbl_AN_NYr.DefaultView;
                }
                }
                finally
                {
                    oleCon_AN_NYr.Close();
                }
            }
        }

        /// <summary>
        /// Must be called after Import; both adapters are bound to the caller's transaction so the
        /// deletes and inserts commit or roll back together.
        /// </summary>
        public bool UpdateData(System.Data.SqlClient.SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_Adtax, sqlT);
            ImportInfo.AssignTransaction(sqlDa_AN, sqlT);
            System.Data.SqlClient.SqlCommand cmdPartyDet = new System.Data.SqlClient.SqlCommand();
            cmdPartyDet.Connection = ImportInfo.sqlConSoftware; cmdPartyDet.Transaction = sqlT;
            // Existing rows for the imported clients are deleted first, so re-running the import
            // replaces their entries rather than duplicating them.
            cmdPartyDet.CommandText = "delete from tbl_OFS_Adtx where clientid IN (" + ImportInfo.sPartyNewList + ")";
            cmdPartyDet.ExecuteNonQuery();
            cmdPartyDet.CommandText = "delete from tbl_OFS_AN where clientid IN (" + ImportInfo.sPartyNewList + ")";
            cmdPartyDet.ExecuteNonQuery();
            
            // Every pending row is in the Added state, so Update runs only the generated insert
            // commands.
            sqlDa_Adtax.Update(sqlTbl_Adtax);
            sqlDa_AN.Update(sqlTbl_AN);

            ImportInfo.SetErrorTrack(sqlTbl_Adtax);
            ImportInfo.SetErrorTrack(sqlTbl_AN);

            // Returns true whenever it finishes; any failure in the deletes or inserts surfaces as
            // an exception to the caller.
            return true;
        }
    }
}
