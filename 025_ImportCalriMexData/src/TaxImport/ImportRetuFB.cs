/*
 * Copies the old software's RETUFB table into the tblRetuFB SQL table, one client code at a time.
 * Import must run first. It calls FillSQLInfo, which loads an empty tblRetuFB schema with an
 * insert command, and FillOldTaxInfo, which reads all source rows. It then walks
 * ImportInfo.tblImportLog and turns each source row whose CodeNo matches a log row's import code
 * into a new row under that log row's save code. UpdateData, called later with a transaction,
 * deletes the clients listed in ImportInfo.sPartyNewList from tblRetuFB and inserts the staged
 * rows.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Data.SqlClient;

namespace ImportCalriMexData.TaxImport
{
    class ImportRetuFB
    {
        /// <summary>
        /// Codes of the tblImportLog row being processed: sCodeForImport selects source rows by
        /// CodeNo, and sCodeForSave is written as ClientId on each row ImportRow builds, so
        /// ImportRow depends on Import setting both first.
        /// </summary>
        string sCodeForImport;
        string sCodeForSave;

        /// <summary>
        /// Source side: the RETUFB rows land in oleDs_retufb, and oleDv_retufb is the view Import
        /// re-filters by CodeNo for each client.
        /// </summary>
        private OleDbConnection oleCon_retufb;
        private OleDbDataAdapter oleDa_retufb;
        private OleDbCommand oleCmd_retufb;
        private DataSet oleDs_retufb = new DataSet();
        private DataTable oleTbl_retufb;
        private DataView oleDv_retufb;
        private DataRowView oleDrv_retufb;
        private string OldTblName;

        /// <summary>
        /// Target side: sqlTbl_retufb starts empty and collects only the rows added in this run,
        /// which UpdateData later inserts through sqlDa_retufb.
        /// </summary>
        private SqlDataAdapter sqlDa_retufb;
        private SqlCommand sqlCmd_retufb;
        private SqlCommandBuilder sqlCBuilder_retufb;
        private DataSet sqlDs_retufb = new DataSet();
        private DataTable sqlTbl_retufb;
        private DataView dvSql_retufb;


        public string Import()
        {
            // Both loads must finish before the loop, because it reads oleDv_retufb and adds to
            // sqlTbl_retufb, and these two calls are what set them.
            FillSQLInfo();
            FillOldTaxInfo();

            ImportInfo.ReportProgress(3, "Importing retufb Data");
            ImportInfo.WriteLog("Importing retufb Data", true);

            // With no source rows at all, the log loop is skipped and only the completion message
            // is written.
            if (oleDv_retufb.Count > 0)
            {

                for (int iImportLog = 0; iImportLog < ImportInfo.tblImportLog.Rows.Count; iImportLog++)
                {

                    // Each code is wrapped separately, so a failure is logged and the loop moves
                    // on to the next log row; rows already added for the failing code stay in
                    // sqlTbl_retufb.
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[iImportLog]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[iImportLog]["sCodeForSave"].ToString();

                        ImportInfo.ReportProgress(3, "Importing " + iImportLog.ToString() + " retufb Data " + sCodeForImport);

                        // sqlTbl_retufb starts empty, so this only removes rows added earlier in
                        // this run under the same save code, e.g. when two log rows share one
                        // sCodeForSave the later one's rows replace the earlier's. Deleting an
                        // Added row detaches it, so nothing is sent to the database for it.
                        DataView dvClear = sqlTbl_retufb.DefaultView;
                        // Single quotes are doubled so a code such as AB'C stays a valid filter
                        // literal instead of breaking the expression.
                        dvClear.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dvClear.Count > 0)
                        {
                            dvClear.Delete(0);
                        }

                        // Each pass replaces the previous filter, so indexes into the view always
                        // refer to the current code's rows.
                        oleDv_retufb.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";

                        if (oleDv_retufb.Count > 0)
                        {
                            for (int iDivDrCount = 0; iDivDrCount < oleDv_retufb.Count; iDivDrCount++)
                            {
                                ImportRow(oleDv_retufb[iDivDrCount].Row);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }
            ImportInfo.WriteLog("retufb Import Completed", true);
            // Always returns an empty string; problems are reported only through the log.
            return "";
        }

        /// <summary>
        /// Maps one source row onto a new tblRetuFB row column by column, passing each source field
        /// through ImportTax.cInt, and adds it to sqlTbl_retufb so it is inserted on update.
        /// </summary>
        private void ImportRow(DataRow dro)
        {
            DataRow Impdro;
            // FBIAmt33 holds the sum of the two fields also stored in FBIAmt31 and FBIAmt32; for
            // example 1200 and 300 give 1500.
            long FBAmt33 = ImportTax.cInt(dro["fb8576"]) + ImportTax.cInt(dro["fb8577"]); // According to Software

            Impdro = sqlTbl_retufb.NewRow();
            Impdro["ClientId"] = sCodeForSave;
            Impdro["FBAmt1"] = ImportTax.cInt(dro["fb8500"]);
            Impdro["FBAmt2"] = ImportTax.cInt(dro["fb8501"]);
            Impdro["FBAmt3"] = ImportTax.cInt(dro["fb8502"]);
            Impdro["FBAmt4"] = ImportTax.cInt(dro["fb8503"]);
            Impdro["FBAmt5"] = ImportTax.cInt(dro["fb8504"]);
            Impdro["FBAmt6"] = ImportTax.cInt(dro["fb8505"]);
            Impdro["FBAmt7"] = ImportTax.cInt(dro["fb8506"]);
            Impdro["FBAmt8"] = ImportTax.cInt(dro["fb8507"]);
            Impdro["FBAmt9"] = ImportTax.cInt(dro["fb8508"]);
            Impdro["FBAmt10"] = ImportTax.cInt(dro["fb8509"]);
            Impdro["FBAmt11"] = ImportTax.cInt(dro["fb8510"]);
            Impdro["FBAmt12"] = ImportTax.cInt(dro["fb8511"]);
            Impdro["FBAmt13"] = ImportTax.cInt(dro["fb8512"]);
            Impdro["FBAmt14"] = ImportTax.cInt(dro["fb8513"]);
            Impdro["FBAmt15"] = ImportTax.cInt(dro["fb8550"]);
            Impdro["FBPAmt1"] = ImportTax.cInt(dro["fb8551"]);
            Impdro["FBPAmt2"] = ImportTax.cInt(dro["fb8552"]);
            Impdro["FBPAmt3"] = ImportTax.cInt(dro["fb8553"]);
            Impdro["FBPAmt4a"] = ImportTax.cInt(dro["fb8554"]);
            Impdro["FBPAmt4b"] = ImportTax.cInt(dro["fb8555"]);
            Impdro["FBPAmt4c"] = ImportTax.cInt(dro["fb8555c"]);
            Impdro["FBPAmt4d"] = ImportTax.cInt(dro["fb8555d"]);
            Impdro["FBPAmt5"] = ImportTax.cInt(dro["fb8556"]);
            Impdro["FBPAmt6"] = ImportTax.cInt(dro["fb8557"]);
            Impdro["FBPAmt7"] = ImportTax.cInt(dro["fb8558"]);
            Impdro["FBPAmt8a"] = ImportTax.cInt(dro["fb858a"]);
            Impdro["FBPAmt8b"] = ImportTax.cInt(dro["fb858b"]);
            Impdro["FBPAmt8c"] = ImportTax.cInt(dro["fb858c"]);
            Impdro["FBPAmt8d"] = ImportTax.cInt(dro["fb858d"]);
            Impdro["FBPAmt9a"] = ImportTax.cInt(dro["fb8561"]);
            Impdro["FBPAmt9b"] = ImportTax.cInt(dro["fb8562"]);
            Impdro["FBPAmt9c"] = ImportTax.cInt(dro["fb8562c"]);
            Impdro["FBPAmt9d"] = ImportTax.cInt(dro["fb8562d"]);
            Impdro["FBPAmt9e"] = ImportTax.cInt(dro["fb8562e"]);
            Impdro["FBPAmt10a"] = ImportTax.cInt(dro["fb8563"]);
            Impdro["FBPAmt10b"] = ImportTax.cInt(dro["fb8564"]);
            Impdro["FBPAmt11"] = ImportTax.cInt(dro["fb8565"]);
            Impdro["FBPAmt12"] = ImportTax.cInt(dro["fb8566"]);
            Impdro["FBPAmt13"] = ImportTax.cInt(dro["fb8567"]);
            Impdro["FBPAmt14"] = ImportTax.cInt(dro["fb8568"]);
            Impdro["FBPAmt15"] = ImportTax.cInt(dro["fb8569"]);
            Impdro["FBPAmt16"] = ImportTax.cInt(dro["fb8570"]);
            Impdro["FBPAmt17"] = ImportTax.cInt(dro["fb8571"]);
            Impdro["FBPAmt18"] = ImportTax.cInt(dro["fb8572"]);
            Impdro["FBPAmt19"] = ImportTax.cInt(dro["fb8572a"]);
            Impdro["FBPAmt21"] = ImportTax.cInt(dro["fb8573"]);
            // These two columns take no source field and are always set to 0.
            Impdro["FBPAmt22"] = 0;
            Impdro["FBPAmt23"] = 0;
            Impdro["FBIAmt1"] = ImportTax.cInt(dro["fb8574"]);
            Impdro["FBIAmt2"] = ImportTax.cInt(dro["fb8575"]);
            Impdro["FBIAmt31"] = ImportTax.cInt(dro["fb8576"]);
            Impdro["FBIAmt32"] = ImportTax.cInt(dro["fb8577"]);
            Impdro["FBIAmt33"] = FBAmt33;
            sqlTbl_retufb.Rows.Add(Impdro);
        }

        private void FillSQLInfo()
        {
            // Closing first lets Open succeed whether or not the shared connection is already
            // open, since SqlConnection.Open throws on an open connection.
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            sqlCon.Close();
            sqlCon.Open();
            // With FMTONLY ON, SQL Server returns only column metadata, so Fill builds an empty
            // table with the tblRetuFB schema and reads none of its existing rows.
            sqlCmd_retufb = new SqlCommand("SET FMTONLY ON;SELECT * FROM tblRetuFB;SET FMTONLY OFF;", sqlCon);
            sqlDa_retufb = new System.Data.SqlClient.SqlDataAdapter(sqlCmd_retufb);
            sqlCBuilder_retufb = new SqlCommandBuilder(sqlDa_retufb);
            // Only an insert command is built, with parameters named after the columns, so Update
            // works with newly added rows.
            sqlDa_retufb.InsertCommand = sqlCBuilder_retufb.GetInsertCommand(true);
            sqlDa_retufb.Fill(sqlDs_retufb, "sqlTbl_retufb");
            if (sqlDs_retufb != null && sqlDs_retufb.Tables.Count > 0)
            {
                sqlTbl_retufb = sqlDs_retufb.Tables[0];
                dvSql_retufb = sqlTbl_retufb.DefaultView;
            }
        }

        private void FillOldTaxInfo()
        {
            //   Retrieves data from The old Software.  
            ImportInfo.ReportProgress(3, "Retrieving retufb Data from Old Tax Software");

            string sOldPath;
            // The folder number is the two-digit year plus 10; e.g. iSoftwareYear 2015 becomes 15,
            // then 25, giving Database\Data925. A year of 2000 or below is not reduced, so 99
            // gives Data9109.
            int iSesionYearForPath = ImportInfo.iSoftwareYear;
            if (iSesionYearForPath > 2000)
            {
                iSesionYearForPath -= 2000;
            }
            iSesionYearForPath = iSesionYearForPath + 10;  // As Ex: SessionYear 2010 (PathYear==> 10+10==> 20)
            OldTblName = "RETUFB";
            sOldPath = "Database\\Data9" + iSesionYearForPath.ToString();

            // A separator is added only when the configured root lacks a trailing backslash, so
            // exactly one sits between root and folder.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                sOldPath = "\\" + sOldPath;
            }

            sOldPath = ImportInfo.sSoftwareOldPath + sOldPath;

            oleCon_retufb = ImportCommonFunctions.GetFoxConn(sOldPath);
            // The FoxPro connection is opened for this one read and closed at the end, even if
            // the fill throws.
            oleCon_retufb.Open();
            try
            {
                //retufb Records  
                oleCmd_retufb = new OleDbCommand("Select * from  " + OldTblName, oleCon_retufb);
                oleDa_retufb = new OleDbDataAdapter(oleCmd_retufb);
                // The table is stored as RETUFB in oleDs_retufb but taken back as Tables[0], so it
                // must be the first table loaded into that dataset.
                oleDa_retufb.Fill(oleDs_retufb, OldTblName);
                if (oleDs_retufb != null && oleDs_retufb.Tables.Count > 0)
                {
                    oleTbl_retufb = oleDs_retufb.Tables[0];
                    oleDv_retufb = oleTbl_retufb.DefaultView;
                }
            }
            finally
            {
                oleCon_retufb.Close();
            }
        }

        public bool UpdateData(SqlTransaction sqlT)
        {
            // The adapter is handed sqlT through ImportInfo.AssignTransaction, and the delete
            // command below also runs under sqlT.
            ImportInfo.AssignTransaction(sqlDa_retufb, sqlT);

            SqlCommand sqlCmdTemp = new SqlCommand();
            sqlCmdTemp.Connection = ImportInfo.sqlConSoftware;
            sqlCmdTemp.Transaction = sqlT;

            // Existing rows for the listed clients are removed before the staged rows are
            // inserted, so those clients end up with only the rows staged here. sPartyNewList is
            // placed into the SQL text as it is.
            sqlCmdTemp.CommandText = "delete from Tblretufb where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmdTemp.ExecuteNonQuery();

            // Sends the rows added in this run as inserts through the command built in
            // FillSQLInfo.
            sqlDa_retufb.Update(sqlTbl_retufb);

            ImportInfo.SetErrorTrack(sqlTbl_retufb);

            // Returns true whenever no exception is thrown.
            return true;
        }
    }
}
