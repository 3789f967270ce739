/*
 * Copies BS records from a per-year FoxPro table of the old tax software into in-memory copies of
 * the SQL Server tables TblBS and TblBSDetail, for each client listed in the import log, and later
 * writes them to the database inside a transaction the caller supplies. Import must run first: it
 * builds empty schema-only SQL tables, reads the old rows, and turns each old row into one header
 * row plus one detail row per filled amount slot. UpdateData then deletes the clients' existing
 * database rows and inserts the buffered rows. A failure for one client is logged and that
 * client's rows added in this pass are dropped, so the other clients still import.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ImportCalriMexData.TaxImport
{
    /// <summary>
    /// Keeps state across calls, so Import and UpdateData must be called on the same instance in
    /// that order.
    /// </summary>
    class ImportBS
    {
        /// <summary>
        /// sCodeForImport matches the old table's CodeNo column and sCodeForSave becomes the
        /// ClientId of the new rows; both are reset for each import-log row.
        /// </summary>
        string sCodeForImport,sCodeForSave;
        private OleDbConnection oleCon_BS;
        private OleDbDataAdapter oleDa_BS;
        private OleDbCommand oleCmd_BS;
        /// <summary>
        /// Old-software rows read by FillOldTaxInfo; its default view is re-filtered per client in
        /// Import.
        /// </summary>
        private DataTable oleTbl_BS;
        private DataView oleDv_BS;
        private DataRowView oleDrv_BS;
        private DataSet oleDs_BS = new DataSet();
        /// <summary>
        /// Set by FillOldTaxInfo from the software year and used as both the queried table name and
        /// the DataSet table name.
        /// </summary>
        string OldTblName;

        private SqlDataAdapter sqlDa_BS;
        private SqlCommand sqlCmd_BS;
        private SqlCommandBuilder sqlCBuilder_BS;
        /// <summary>
        /// Buffered TblBS header rows built by ImportRowBS and inserted by UpdateData.
        /// </summary>
        private DataTable sqlTbl_BS;
        private DataView dvSql_BS;
        private DataSet sqlDs_BS = new DataSet();

        private SqlDataAdapter sqlDa_BSD;
        private SqlCommand sqlCmd_BSD;
        private SqlCommandBuilder sqlCBuilder_BSD;
        /// <summary>
        /// Buffered TblBSDetail rows, several per header row, sharing the header's ClientId,
        /// MinorId and BType.
        /// </summary>
        private DataTable sqlTbl_BSD;
        private DataView dvSql_BSD;
        private DataSet sqlDs_BSD = new DataSet();

        /// <summary>
        /// Runs the whole in-memory import and returns an empty string; errors for a client are
        /// logged rather than thrown, but errors while loading either source propagate to the
        /// caller.
        /// </summary>
        public string Import()
        {
            FillSQLInfo();
            FillOldTaxInfo();
            ImportInfo.ReportProgress(3, "Importing BS Data");
            ImportInfo.WriteLog("Importing BS Data", true);
            // When the old table returned no rows at all, the per-client loop is skipped and both
            // SQL tables stay empty.
            if (oleDv_BS.Count > 0)
            {
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    // A value of -1 means the failure happened before any row was added for this
                    // client, so the catch block removes nothing.
                    int iRowsBefore = -1, iRowsBeforeD = -1;
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        this.sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
                        DataView tempBS = this.sqlTbl_BS.DefaultView;
                        // Doubling single quotes keeps a code containing an apostrophe valid
                        // inside the filter expression.
                        tempBS.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        // The SQL tables were filled with schema only, so every row here is newly
                        // added and Delete removes it from the table outright; the view shrinks
                        // each time, so index 0 is always the next match. A client code that
                        // appears twice in the log keeps only the rows from its last pass.
                        while (tempBS.Count > 0)
                        {
                            tempBS.Delete(0);
                        }
                        DataView tempBSD = this.sqlTbl_BSD.DefaultView;
                        tempBSD.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (tempBSD.Count > 0)
                        {
                            tempBSD.Delete(0);
                        }

                        // Selects only the old rows of the current client; this filter replaces
                        // the previous client's filter.
                        this.oleDv_BS.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                       
                        if (oleDv_BS.Count > 0)
                        {
                            // Counts are taken after the deletions so a rollback removes only rows
                            // appended for this client.
                            iRowsBefore = sqlTbl_BS.Rows.Count;
                            iRowsBeforeD = sqlTbl_BSD.Rows.Count;
                            for (int j = 0; j < oleDv_BS.Count; j++)
                            {
                                this.ImportRowBS(this.oleDv_BS[j].Row);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rows already added for the failing client are removed.
                        if (iRowsBefore >= 0)
                        {
                            // New rows are always appended at the end, so trimming back to the
                            // saved counts undoes this client's work, including detail rows whose
                            // header row had not been added yet.
                            while (sqlTbl_BS.Rows.Count > iRowsBefore)
                                sqlTbl_BS.Rows.RemoveAt(sqlTbl_BS.Rows.Count - 1);
                            while (sqlTbl_BSD.Rows.Count > iRowsBeforeD)
                                sqlTbl_BSD.Rows.RemoveAt(sqlTbl_BSD.Rows.Count - 1);
                        }
                        ImportInfo.WriteLog("Error In Code " + this.sCodeForImport, true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }
            ImportInfo.WriteLog("BS Import Completed", true);
            return "";
        }

        /// <summary>
        /// Converts one old row into a header row in sqlTbl_BS and up to eighteen detail rows in
        /// sqlTbl_BSD; any exception propagates to Import, which rolls the client back.
        /// </summary>
        private void ImportRowBS(DataRow dro)
        {

            // Rows with a blank type or a type of "0" produce no header or detail rows.
            if (ImportTax.Cstr(dro["type"]).Trim() == "" || ImportTax.Cstr(dro["type"]).Trim() == "0")
            {
                return;
            }
            DataRow drn;
            DataRow drn1;
            Int64 BsAmt = 0;
            // The first character of the type gives BType and BCODE and the optional second
            // character gives MinorType; for example "21" gives BType 2, MinorType 1 and BCODE
            // "BUS2", while "3" gives BType 3, MinorType 0 and BCODE "BUS3".
            string sType = dro["type"].ToString().Trim().ToUpper();
            string sBScode = "BUS" + sType.Substring(0, 1);
            // A non-digit first character makes Convert.ToInt16 throw a FormatException.
            int BType = Convert.ToInt16(sType.Substring(0, 1));
            int MinorType;
            if (sType.Length > 1)
            {
                // Trim was applied to the whole type, so a blank second character only occurs
                // inside a longer type such as "2 1", which still gives MinorType 0.
                if (sType.Substring(1, 1).Trim() == "")
                {
                    MinorType = 0;
                }
                else
                {
                    MinorType = Convert.ToInt32(sType.Substring(1, 1));
                }
            }
            else
            {
                MinorType = 0;
            }

            // The header row is filled now but added only at the end, after BSINC is known, so a
            // failure in a detail slot leaves no header row behind.
            drn = sqlTbl_BS.NewRow();
            drn["ClientId"] = sCodeForSave;
            drn["MinorId"] = MinorType;
            drn["BType"] = BType;
            drn["BCODE"] = sBScode;
            drn["BName"] = ImportTax.Cstr(dro["name"]);
            drn["Bppar10"] = ImportTax.Cstr(dro["Bppar10"]);
            drn["BpAmt10"] = ImportTax.cInt(dro["BpAmt10"]);
            drn["BpAmt11"] = ImportTax.cInt(dro["BpAmt11"]);
            drn["BpAmt12"] = ImportTax.cInt(dro["BpAmt12"]);
            drn["BpAmt13"] = ImportTax.cDbl(dro["BpAmt13"]);
            drn["BpTel"] = ImportTax.cInt(dro["BpTel"]);
            drn["BpCar"] = ImportTax.cInt(dro["BpCar"]);
            drn["BpRate"] = ImportTax.cDbl(dro["BpRat"]);

            // A slot becomes a detail row when its label is non-blank or its amount is non-zero,
            // and its amount is also added to BsAmt for the header total; slots 2 to 9 and 14 to
            // 22 follow the same rule.
            if (dro["Bppar1"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt1"]) != 0)
            {
                drn1 = sqlTbl_BSD.NewRow();
                drn1["ClientId"] = sCodeForSave;
                drn1["MinorId"] = MinorType;
                drn1["BType"] = BType;
                drn1["Bppar"] = ImportTax.Cstr(dro["Bppar1"]);
                drn1["BpAmt"] = ImportTax.cInt(dro["BpAmt1"]);
                sqlTbl_BSD.Rows.Add(drn1);
                BsAmt = BsAmt + ImportTax.cInt(dro["BpAmt1"]);
            }

            if (dro["Bppar2"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt2"]) != 0)
            {
                drn1 = sqlTbl_BSD.NewRow();
                drn1["ClientId"] = sCodeForSave;
                drn1["MinorId"] = MinorType;
                drn1["BType"] = BType;
                drn1["Bppar"] = ImportTax.Cstr(dro["Bppar2"]);
                drn1["BpAmt"] = ImportTax.cInt(dro["BpAmt2"]);
                sqlTbl_BSD.Rows.Add(drn1);
                BsAmt = BsAmt + ImportTax.cInt(dro["BpAmt2"]);
            }

            if (dro["Bppar3"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt3"]) != 0)
            {
                drn1 = sqlTbl_BSD.NewRow();
                drn1["ClientId"] = sCodeForSave;
                drn1["MinorId"] = MinorType;
                drn1["BType"] = BType;
                drn1["Bppar"] = ImportTax.Cstr(dro["Bppar3"]);
                drn1["BpAmt"] = ImportTax.cInt(dro["BpAmt3"]);
                sqlTbl_BSD.Rows.Add(drn1);
                BsAmt = BsAmt + ImportTax.cInt(dro["BpAmt3"]);
            }

            if (dro["Bppar4"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt4"]) != 0)
            {
                drn1 = sqlTbl_BSD.NewRow();
                drn1["ClientId"] = sCodeForSave;
                drn1["MinorId"] = MinorType;
                drn1["BType"] = BType;
                drn1["Bppar"] = ImportTax.Cstr(dro["Bppar4"]);
                drn1["BpAmt"] = ImportTax.cInt(dro["BpAmt4"]);
                sqlTbl_BSD.Rows.Add(drn1);
                BsAmt = BsAmt + ImportTax.cInt(dro["BpAmt4"]);
            }

            if (dro["Bppar5"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt5"]) != 0)
            {
                drn1 = sqlTbl_BSD.NewRow();
                drn1["ClientId"] = sCodeForSave;
                drn1["MinorId"] = MinorType;
                drn1["BType"] = BType;
                drn1["Bppar"] = ImportTax.Cstr(dro["Bppar5"]);
                drn1["BpAmt"] = ImportTax.cInt(dro["BpAmt5"]);
                sqlTbl_BSD.Rows.Add(drn1);
                BsAmt = BsAmt + ImportTax.cInt(dro["BpAmt5"]);
            }

            if (dro["Bppar6"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt6"]) != 0)
            {
                drn1 = sqlTbl_BSD.NewRow();
                drn1["ClientId"] = sCodeForSave;
                drn1["MinorId"] = MinorType;
                drn1["BType"] = BType;
                drn1["Bppar"] = ImportTax.Cstr(dro["Bppar6"]);
                drn1["BpAmt"] = ImportTax.cInt(dro["BpAmt6"]);
                sqlTbl_BSD.Rows.Add(drn1);
                BsAmt = BsAmt + ImportTax.cInt(dro["BpAmt6"]);
            }

            if (dro["Bppar7"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt7"]) != 0)
            {
                drn1 = sqlTbl_BSD.NewRow();
                drn1["ClientId"] = sCodeForSave;
                drn1["MinorId"] = MinorType;
                drn1["BType"] = BType;
                drn1["Bppar"] = ImportTax.Cstr(dro["Bppar7"]);
                drn1["BpAmt"] = ImportTax.cInt(dro["BpAmt7"]);
                sqlTbl_BSD.Rows.Add(drn1);
                BsAmt = BsAmt + ImportTax.cInt(dro["BpAmt7"]);
            }

            if (dro["Bppar8"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt8"]) != 0)
            {
                drn1 = sqlTbl_BSD.NewRow();
                drn1["ClientId"] = sCodeForSave;
                drn1["MinorId"] = MinorType;
                drn1["BType"] = BType;
                drn1["Bppar"] = ImportTax.Cstr(dro["Bppar8"]);
                drn1["BpAmt"] = ImportTax.cInt(dro["BpAmt8"]);
                sqlTbl_BSD.Rows.Add(drn1);
                BsAmt = BsAmt + ImportTax.cInt(dro["BpAmt8"]);
            }

            if (dro["Bppar9"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt9"]) != 0)
            {
                drn1 = sqlTbl_BSD.NewRow();
                drn1["ClientId"] = sCodeForSave;
                drn1["MinorId"] = MinorType;
                drn1["BType"] = BType;
                drn1["Bppar"] = ImportTax.Cstr(dro["Bppar9"]);
                drn1["BpAmt"] = ImportTax.cInt(dro["BpAmt9"]);
                sqlTbl_BSD.Rows.Add(drn1);
                BsAmt = BsAmt + ImportTax.cInt(dro["BpAmt9"]);
            }

            // Slots 10 to 13 are skipped here because they are stored as columns of the header row
            // instead of as detail rows.
            if (dro["Bppar14"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt14"]) != 0)
            {
                drn1 = sqlTbl_BSD.NewRow();
                drn1["ClientId"] = sCodeForSave;
                drn1["MinorId"] = MinorType;
                drn1["BType"] = BType;
                drn1["Bppar"] = ImportTax.Cstr(dro["Bppar14"]);
                drn1["BpAmt"] = ImportTax.cInt(dro["BpAmt14"]);
                sqlTbl_BSD.Rows.Add(drn1);
                BsAmt = BsAmt + ImportTax.cInt(dro["BpAmt14"]);
            }

            if (dro["Bppar15"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt15"]) != 0)
            {
                drn1 = sqlTbl_BSD.NewRow();
                drn1["ClientId"] = sCodeForSave;
                drn1["MinorId"] = MinorType;
                drn1["BType"] = BType;
                drn1["Bppar"] = ImportTax.Cstr(dro["Bppar15"]);
                drn1["BpAmt"] = ImportTax.cInt(dro["BpAmt15"]);
                sqlTbl_BSD.Rows.Add(drn1);
                BsAmt = BsAmt + ImportTax.cInt(dro["BpAmt15"]);
            }

            if (dro["Bppar16"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt16"]) != 0)
            {
                drn1 = sqlTbl_BSD.NewRow();
                drn1["ClientId"] = sCodeForSave;
                drn1["MinorId"] = MinorType;
                drn1["BType"] = BType;
                drn1["Bppar"] = ImportTax.Cstr(dro["Bppar16"]);
                drn1["BpAmt"] = ImportTax.cInt(dro["BpAmt16"]);
                sqlTbl_BSD.Rows.Add(drn1);
                BsAmt = BsAmt + ImportTax.cInt(dro["BpAmt16"]);
            }

            if (dro["Bppar17"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt17"]) != 0)
            {
                drn1 = sqlTbl_BSD.NewRow();
                drn1["ClientId"] = sCodeForSave;
                drn1["MinorId"] = MinorType;
                drn1["BType"] = BType;
                drn1["Bppar"] = ImportTax.Cstr(dro["Bppar17"]);
                drn1["BpAmt"] = ImportTax.cInt(dro["BpAmt17"]);
                sqlTbl_BSD.Rows.Add(drn1);
                BsAmt = BsAmt + ImportTax.cInt(dro["BpAmt17"]);
            }

            if (dro["Bppar18"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt18"]) != 0)
            {
                drn1 = sqlTbl_BSD.NewRow();
                drn1["ClientId"] = sCodeForSave;
                drn1["MinorId"] = MinorType;
                drn1["BType"] = BType;
                drn1["Bppar"] = ImportTax.Cstr(dro["Bppar18"]);
                drn1["BpAmt"] = ImportTax.cInt(dro["BpAmt18"]);
                sqlTbl_BSD.Rows.Add(drn1);
                BsAmt = BsAmt + ImportTax.cInt(dro["BpAmt18"]);
            }

            if (dro["Bppar19"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt19"]) != 0)
            {
                drn1 = sqlTbl_BSD.NewRow();
                drn1["ClientId"] = sCodeForSave;
                drn1["MinorId"] = MinorType;
                drn1["BType"] = BType;
                drn1["Bppar"] = ImportTax.Cstr(dro["Bppar19"]);
                drn1["BpAmt"] = ImportTax.cInt(dro["BpAmt19"]);
                sqlTbl_BSD.Rows.Add(drn1);
                BsAmt = BsAmt + ImportTax.cInt(dro["BpAmt19"]);
            }

            if (dro["Bppar20"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt20"]) != 0)
            {
                drn1 = sqlTbl_BSD.NewRow();
                drn1["ClientId"] = sCodeForSave;
                drn1["MinorId"] = MinorType;
                drn1["BType"] = BType;
                drn1["Bppar"] = ImportTax.Cstr(dro["Bppar20"]);
                drn1["BpAmt"] = ImportTax.cInt(dro["BpAmt20"]);
                sqlTbl_BSD.Rows.Add(drn1);
                BsAmt = BsAmt + ImportTax.cInt(dro["BpAmt20"]);
            }

            if (dro["Bppar21"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt21"]) != 0)
            {
                drn1 = sqlTbl_BSD.NewRow();
                drn1["ClientId"] = sCodeForSave;
                drn1["MinorId"] = MinorType;
                drn1["BType"] = BType;
                drn1["Bppar"] = ImportTax.Cstr(dro["Bppar21"]);
                drn1["BpAmt"] = ImportTax.cInt(dro["BpAmt21"]);
                sqlTbl_BSD.Rows.Add(drn1);
                BsAmt = BsAmt + ImportTax.cInt(dro["BpAmt21"]);
            }

            if (dro["Bppar22"].ToString().Trim() != "" || ImportTax.cInt(dro["BpAmt22"]) != 0)
            {
                drn1 = sqlTbl_BSD.NewRow();
                drn1["ClientId"] = sCodeForSave;
                drn1["MinorId"] = MinorType;
                drn1["BType"] = BType;
                drn1["Bppar"] = ImportTax.Cstr(dro["Bppar22"]);
                drn1["BpAmt"] = ImportTax.cInt(dro["BpAmt22"]);
                sqlTbl_BSD.Rows.Add(drn1);
                BsAmt = BsAmt + ImportTax.cInt(dro["BpAmt22"]);
            }
            double tempVal = 0;
            double bsassval = 0;
            // BSINC is the sum of the header amounts, all detail amounts and the rate percentage
            // of BpTel plus BpCar; for example amounts 100, 200, 300 and 50.5, detail total 1000,
            // rate 20, BpTel 400 and BpCar 600 give 1650.5 plus 20 × 1000 / 100 = 1850.5.
            tempVal = ImportTax.cInt(dro["BpAmt10"]) + ImportTax.cInt(dro["BpAmt11"]) + ImportTax.cInt(dro["BpAmt12"]) + ImportTax.cDbl(dro["BpAmt13"]) + BsAmt;
            bsassval = tempVal + ((ImportTax.cDbl(dro["BpRat"])) * (ImportTax.cInt(dro["BpTel"]) + ImportTax.cInt(dro["BpCar"]))) / 100;
            drn["BSINC"] = bsassval;
            sqlTbl_BS.Rows.Add(drn);

        }

        /// <summary>
        /// Prepares empty tables with the columns of TblBS and TblBSDetail, with adapters able to
        /// insert rows into them.
        /// </summary>
        private void FillSQLInfo()        
        {
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            // Closing and reopening leaves the shared connection open whatever state it was in
            // before.
            sqlCon.Close();
            sqlCon.Open();

            // With FMTONLY ON the server returns only column metadata, so Fill creates the table's
            // columns without loading any existing rows.
            sqlCmd_BS = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblBS;SET FMTONLY OFF;", sqlCon);
            sqlDa_BS = new SqlDataAdapter(sqlCmd_BS);
            sqlCBuilder_BS = new SqlCommandBuilder(sqlDa_BS);
            // Passing true makes the generated insert parameters use column names; only inserts
            // are configured because every buffered row is a new row.
            sqlDa_BS.InsertCommand = sqlCBuilder_BS.GetInsertCommand(true);
            sqlDa_BS.Fill(sqlDs_BS, "sqlTbl_BS");
            if (sqlDs_BS != null && sqlDs_BS.Tables.Count > 0)
            {
                sqlTbl_BS = sqlDs_BS.Tables[0];
                dvSql_BS = sqlTbl_BS.DefaultView;
            }

            sqlCmd_BSD = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblBSDetail;SET FMTONLY OFF;", sqlCon);
            sqlDa_BSD = new SqlDataAdapter(sqlCmd_BSD);
            sqlCBuilder_BSD = new SqlCommandBuilder(sqlDa_BSD);
            sqlDa_BSD.InsertCommand = sqlCBuilder_BSD.GetInsertCommand(true);
            sqlDa_BSD.Fill(sqlDs_BSD, "sqlTbl_BSD");
            if (sqlDs_BSD != null && sqlDs_BSD.Tables.Count > 0)
            {
                sqlTbl_BSD = sqlDs_BSD.Tables[0];
                dvSql_BSD = sqlTbl_BSD.DefaultView;
            }
        }

        /// <summary>
        /// Loads the old software's BS rows for the configured year, skipping rows whose import
        /// flag is 'N'.
        /// </summary>
        private void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving BS Data from Old Tax Software");
            string DataPath;
            int sYear = ImportInfo.iSoftwareYear;
            // The table and folder names come from the two-digit year plus ten; for example year
            // 2024 gives 24, then 34, so table "BS934" in folder "Database\Data934".
            if (sYear > 2000)
                sYear = sYear - 2000;
            sYear = sYear + 10;
            OldTblName = "BS9" + sYear;
            DataPath = "Database\\Data9" + sYear;
            // Adds a separator only when the configured old path lacks a trailing backslash, so
            // the joined path never has a doubled one.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                DataPath = "\\" + DataPath;
            }
            DataPath = ImportInfo.sSoftwareOldPath + DataPath;

            oleCon_BS = ImportCommonFunctions.GetFoxConn(DataPath);
            oleCon_BS.Open();
            try
            {
            // The connection is opened explicitly above and closed in the finally block even if
            // the query or Fill fails.
            oleCmd_BS = new OleDbCommand("Select * from  " + OldTblName + " where import !='N'", oleCon_BS);
            oleDa_BS = new OleDbDataAdapter(oleCmd_BS);
            oleDa_BS.Fill(oleDs_BS, OldTblName);
            if (oleDs_BS != null && oleDs_BS.Tables.Count > 0)
            {
                oleTbl_BS = oleDs_BS.Tables[0];
                oleDv_BS = oleTbl_BS.DefaultView;
            }
            }
            finally
            {
            oleCon_BS.Close();
            }
        }


        /// <summary>
        /// Writes the buffered rows inside the given transaction and returns true whenever no
        /// exception is thrown; it needs the tables and adapters that Import built.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            // The adapters' generated commands must join the same transaction as the delete
            // commands, or their work would not commit or roll back together.
            ImportInfo.AssignTransaction(sqlDa_BS, sqlT);
            ImportInfo.AssignTransaction(sqlDa_BSD, sqlT);
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            sqlCmd.Transaction = sqlT;
            // Existing rows for the new clients are removed first so re-running the import
            // replaces them instead of adding duplicates; sPartyNewList is placed into the SQL
            // text as it stands and must already be valid IN-list content.
            sqlCmd.CommandText = "delete from TblBS where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from TblBSDetail where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();
            // The header table is inserted before the detail table; each adapter sends one insert
            // per row because all buffered rows are newly added.
            sqlDa_BS.Update(sqlTbl_BS);
            sqlDa_BSD.Update(sqlTbl_BSD);
            ImportInfo.SetErrorTrack(sqlTbl_BS);
            ImportInfo.SetErrorTrack(sqlTbl_BSD);
            return true;
        }
    }
}
