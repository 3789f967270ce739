/*
 * Imports FX rows for each client from the year's old table, opened through GetFoxConn, into an
 * in-memory TblFX table. It also totals selected amounts per client into the CTFXCL column of the
 * shared TaxStatic.sqlTbl_CT. Import loads the empty target schema and the old table. For each
 * import-log entry it then drops rows already queued for that client, converts each matching old
 * row and writes the net total. UpdateData, called later with the caller's transaction, deletes
 * the listed clients' TblFX rows and inserts the queued ones.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;


namespace ImportCalriMexData.TaxImport
{
    class ImportFX
    {
        string sCodeForImport, sCodeForSave;

        /// <summary>
        /// Running total for the client being processed; it is public and static, reset to 0 per
        /// client, and ImportRow adds to it.
        /// </summary>
        public static long TCFXCL;


        private OleDbConnection oleCon_FX;
        private OleDbDataAdapter oleDa_FX;
        OleDbCommand oleCmd_FX;
        DataSet oleDs_FX = new DataSet();
        DataTable oleTbl_FX;
        DataView oleDv_FX;
        DataRowView oleDrv_FX;
        string OldTblName;

        SqlDataAdapter sqlDa_FX;
        SqlCommand sqlCmd_FX;
        SqlCommandBuilder sqlCBuilder_FX;
        DataSet sqlDs_FX = new DataSet();
        DataTable sqlTbl_FX;
        DataView dvSql_FX;

        /// <summary>
        /// FillSQLInfo and FillOldTaxInfo must both run first because the loop needs sqlTbl_FX and
        /// oleDv_FX. If the old table has no rows at all, no client gets a CT entry.
        /// </summary>
        public string Import()
        {
            //Fill SQL Info
            FillSQLInfo();

            //Fill Old TAX Info
            FillOldTaxInfo();
            


            ImportInfo.ReportProgress(3, "Importing FX Data");
            ImportInfo.WriteLog("Importing FX Data", true);
            if (oleDv_FX.Count > 0)
            {

                for (int iCounterA = 0; iCounterA < ImportInfo.tblImportLog.Rows.Count; iCounterA++)
                {
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[iCounterA]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[iCounterA]["sCodeForSave"].ToString();
                        //Remove Existing Data
                        DataView dv1 = sqlTbl_FX.DefaultView;
                        // Single quotes are doubled so a code containing an apostrophe stays a
                        // valid filter literal.
                        dv1.RowFilter = "clientid='" + sCodeForSave.Replace("'", "''") + "'";
                        while (dv1.Count > 0)
                        {
                            dv1.Delete(0);
                        }

                        oleDv_FX.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        // Reset per client so totals do not carry over; a client with no old rows
                        // ends with CTFXCL 0 and no subtraction.
                        TCFXCL = 0;
                        if (oleDv_FX.Count > 0)
                        {
                            for (int i = 0; i < oleDv_FX.Count; i++)
                            {
                                ImportRow(oleDv_FX[i].Row);
                            }
                            // ImportRM's totals are subtracted once per client. This depends on
                            // ImportRM having run first.
                            TCFXCL = TCFXCL - ImportRM.TCFXRMP - ImportRM.TCFXIN;
                        }

                        // The first existing CT row for the save code is updated in place; if
                        // there is none, a new row is filled and then added.
                        DataRow[] droCT = TaxStatic.sqlTbl_CT.Select("clientid='" + sCodeForSave.Replace("'", "''") + "'");
                        DataRow drn;
                        if (droCT.Length >= 1)
                        {
                            drn=  droCT[0];
                        }
                        else
                        {
                            drn = TaxStatic.sqlTbl_CT.NewRow();
                            
                        }
                        drn["ClientId"] = sCodeForSave;
                        drn["CTFXCL"] = TCFXCL;
                        if (droCT.Length < 1)
                        {
                            TaxStatic.sqlTbl_CT.Rows.Add(drn);
                        }
                    }
                    catch (Exception exc)
                    {
                        // A failing client is logged and the loop continues with the next entry.
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(exc.Message, false);
                        ImportInfo.WriteLog(exc.StackTrace, false);
                    }
                }
            }
            ImportInfo.WriteLog("FX Import Completed",true);
            return "";
        }

        /// <summary>
        /// Maps one old FX row to a new TblFX row under sCodeForSave and adds a type-dependent
        /// amount to TCFXCL: AE and AD add fxamt6, AF adds fxamt4, LI adds FXCLAG, and other types
        /// add nothing. Example: AE with fxamt6 5000, AF with fxamt4 2000 and LI with FXCLAG 1000
        /// give 8000 before ImportRM's totals are subtracted.
        /// </summary>
        private void ImportRow(DataRow dro)
        {
            DataRow drn = sqlTbl_FX.NewRow();
            drn["ClientId"] = sCodeForSave;
            drn["Type"] = ImportTax.Cstr(dro["Type"]);
            drn["FxParticular"] = ImportTax.Cstr(dro["fxpart1"]);
            drn["FxAmt1"] = ImportTax.cInt(dro["fxamt1"]);
            drn["FxAmt2"] = ImportTax.cInt(dro["fxamt2"]);
            drn["FxAmt3"] = ImportTax.cInt(dro["fxamt3"]);
            drn["FxAmt4"] = ImportTax.cInt(dro["fxamt4"]);
            drn["FxAmt5"] = ImportTax.cInt(dro["fxamt5"]);
            drn["FxAmt6"] = ImportTax.cInt(dro["fxamt6"]);
            drn["FxAmt7"] = ImportTax.cInt(dro["fxamt7"]);
            drn["FxAmt8"] = ImportTax.cInt(dro["fxamt8"]);
            drn["FxRt1"] = ImportTax.cDbl(dro["FxRt1"]);
            drn["FxL1"] = ImportTax.cInt(dro["FxL1"]);
            drn["FxL2"] = ImportTax.cInt(dro["FxL2"]);
            // The old fxopw column feeds FxInBusiness.
            drn["FxInBusiness"] = ImportTax.cInt(dro["fxopw"]);
            drn["FXLICF"] = ImportTax.cInt(dro["FXLICF"]);
            drn["FXLICR"] = ImportTax.cInt(dro["FXLICR"]);
            drn["FXLICM"] = ImportTax.cInt(dro["FXLICM"]);
            drn["FXBONUS"] = ImportTax.cInt(dro["FXBONUS"]);
            drn["FXUTI"] = ImportTax.cInt(dro["FXUTI"]);
            drn["FXPO"] = ImportTax.cInt(dro["FXPO"]);
            drn["FXMU"] = ImportTax.cInt(dro["FXMU"]);
            drn["FXCLAG"] = ImportTax.cInt(dro["FXCLAG"]);
            drn["FXRMP"] = ImportTax.cInt(dro["FXRMP"]);
            drn["FXIN"] = ImportTax.cInt(dro["FXIN"]);
            drn["FXIA"] = ImportTax.cInt(dro["FXIA"]);

            if ((ImportTax.Cstr(dro["Type"]) == "AE" || ImportTax.Cstr(dro["Type"]) == "AD"))
            {
                TCFXCL = TCFXCL + ImportTax.cInt(dro["fxamt6"]);

            }
            else if (ImportTax.Cstr(dro["Type"]) == "AF")
            {
                TCFXCL = TCFXCL + ImportTax.cInt(dro["fxamt4"]);

            }

            else if (ImportTax.Cstr(dro["Type"]) == "LI")
            {
                TCFXCL = TCFXCL + ImportTax.cInt(dro["FXCLAG"]);
            }
            sqlTbl_FX.Rows.Add(drn);
        }

        /// <summary>
        /// Loads only TblFX's columns, since FMTONLY ON returns no rows, and sets an insert command
        /// whose parameters are named after the columns.
        /// </summary>
        private void FillSQLInfo()
        {
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            sqlCon.Close();
            sqlCon.Open();

            

            sqlCmd_FX = new SqlCommand("SET FMTONLY ON;SELECT * FROM TblFX;SET FMTONLY OFF;", sqlCon);
            sqlDa_FX = new SqlDataAdapter(sqlCmd_FX);
            sqlCBuilder_FX = new SqlCommandBuilder(sqlDa_FX);
            sqlDa_FX.InsertCommand = sqlCBuilder_FX.GetInsertCommand(true);
            
            sqlDa_FX.Fill(sqlDs_FX, "sqlTbl_FX");
            if (sqlDs_FX != null && sqlDs_FX.Tables.Count > 0)
            {
                sqlTbl_FX = sqlDs_FX.Tables[0];
                dvSql_FX = sqlTbl_FX.DefaultView;
            }
        }

        /// <summary>
        /// Derives the year-specific table and folder: iSoftwareYear 2015 becomes 15, then 25,
        /// giving table FX925 in Database\Data925 under the old path.
        /// </summary>
        private void FillOldTaxInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving FX Data from Old Tax Software");
            //create connection
            string sConnStr;
            int iYear = ImportInfo.iSoftwareYear;

            if (iYear > 2000)
                iYear = iYear - 2000;
            iYear = iYear + 10;
            OldTblName = "FX9" + iYear.ToString();
            sConnStr = "Database\\Data9" + iYear.ToString();
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                sConnStr = @"\" + sConnStr;
            }
            sConnStr = ImportInfo.sSoftwareOldPath + sConnStr;
            oleCon_FX = ImportCommonFunctions.GetFoxConn(sConnStr);


            // Fill Master
            try
            {
                // Open is inside the try, so the Close in finally also runs when Open fails.
                oleCon_FX.Open();
                oleCmd_FX = new OleDbCommand("Select * from  " + OldTblName, oleCon_FX);
                oleDa_FX = new OleDbDataAdapter(oleCmd_FX);
                oleDa_FX.Fill(oleDs_FX, OldTblName);

                // Tables[0] is the only table filled, so oleDv_FX is that table's default view,
                // and Import resets its RowFilter per client.
                if (oleDs_FX != null && oleDs_FX.Tables.Count > 0)
                {
                    oleTbl_FX = oleDs_FX.Tables[0];
                    oleDv_FX = oleTbl_FX.DefaultView;
                }
            }
            finally
            {
                oleCon_FX.Close();
            }
        }

        /// <summary>
        /// The delete and the inserts share the caller's transaction; only TblFX is written here,
        /// not TaxStatic.sqlTbl_CT.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_FX, sqlT);
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            sqlCmd.Transaction = sqlT;
            sqlCmd.CommandText = "delete from TblFX where clientid IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();
            sqlDa_FX.Update(sqlTbl_FX);
            ImportInfo.SetErrorTrack(sqlTbl_FX);
            return true;
        }

    }
}
