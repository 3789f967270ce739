using System;
using System.Data.SqlClient;
using System.Data;

namespace ImportCalriMexData.TDSImport
{
    /// <summary>
    /// Copies narration lines from the old FRDETA.DBF table into two SQL tables. Import stages the
    /// rows in memory, and UpdateData later writes them inside a transaction the caller supplies.
    /// </summary>
    class Import16ANarration
    {
        DataSet sqlDs = new DataSet();
        DataView dvSql = new DataView();
        /// <summary>
        /// Holds the old code of the import-log row being processed; ImportRow does not read it,
        /// but the error log reports it.
        /// </summary>
        string sCodeForImport;
        /// <summary>
        /// Holds the new code for the current log row; ImportRow reads it as the DeductorCode or
        /// EmployerCode of every row it adds, so it must be set before ImportRow runs.
        /// </summary>
        string sCodeForSave;
        DataView oleDv;
        string OldTblName;
        SqlConnection sqlCon;
        SqlCommand sqlCmd;
        SqlDataAdapter sqlDa;
        SqlCommandBuilder sqlCBuilder;
        string FormNo;
        DataSet sqlDs_24 = new DataSet();
        DataView dvSql_24 = new DataView();
        SqlConnection sqlCon_24;
        SqlCommand sqlCmd_24;
        SqlDataAdapter sqlDa_24;
        SqlCommandBuilder sqlCBuilder_24;
        public string Import()
        {
            // Both target tables start empty but carry the SQL column schema, so every row added
            // below is a new row that the adapter later inserts.
            TDSStatic.sqlTbl_16ANarrate = FillSQLInfo(" 16A Narration ", "", "tbl_tds_16AFormNarration");
            dvSql = TDSStatic.sqlTbl_16ANarrate.DefaultView;
            TDSStatic.sqlTbl_16ANarrate_24 = FillSQLInfo_24(" 16A Narration ", "", "tbl_tds_Form16_Narration_24");
            dvSql_24 = TDSStatic.sqlTbl_16ANarrate_24.DefaultView;
            OldTblName = "FRDETA.DBF";
            oleDv = TDSStatic.FillOldTDSInfo(" 16A Narration ", "", OldTblName);
            ImportInfo.ReportProgress(3, "Importing 16A Narration");
            ImportInfo.WriteLog("Importing 16A Narration", true);
            if (oleDv.Count > 0)
            {
                // Each import-log row pairs an old code with a new one, and the old table is
                // searched once per pair.
                for (int i = 0; i < TDSStatic.TDSImportLog.Rows.Count; i++)
                {
                    try
                    {
                        sCodeForImport = TDSStatic.TDSImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = TDSStatic.TDSImportLog.Rows[i]["sCodeForSave"].ToString();

                        // Single quotes are doubled so the filter string stays valid; a code of
                        // A'B becomes CodeNo='A''B'.
                        oleDv.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        for (int j = 0; oleDv.Count > 0 && j < oleDv.Count; j++)
                        {
                            ImportRow(oleDv[j].Row);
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
            ImportInfo.WriteLog("Narration Import Completed", true);
            return ("");
        }
        private DataTable FillSQLInfo(string Information, string FormNo, string SqlTblName)
        {
            sqlCon = ImportInfo.sqlConSoftware;
            sqlCon.Close();
            sqlCon.Open();

            // With FMTONLY ON the server returns only column metadata, so Fill builds the table
            // structure without reading any existing rows.
            sqlCmd = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon);

            sqlDa = new SqlDataAdapter(sqlCmd);
            sqlCBuilder = new SqlCommandBuilder(sqlDa);
            // Passing true makes the generated insert parameters use column names rather than
            // positional names.
            sqlDa.InsertCommand = sqlCBuilder.GetInsertCommand(true);
            sqlDa.Fill(sqlDs, "sqlTbl_" + Information);

            // Tables[0] is the table Fill just created, because this DataSet is filled only here.
            return sqlDs.Tables[0];
        }
        private DataTable FillSQLInfo_24(string Information, string FormNo, string SqlTblName)
        {
            sqlCon_24 = ImportInfo.sqlConSoftware;
            sqlCon_24.Close();
            sqlCon_24.Open();

            sqlCmd_24 = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon);

            sqlDa_24 = new SqlDataAdapter(sqlCmd_24);
            sqlCBuilder_24 = new SqlCommandBuilder(sqlDa_24);
            sqlDa_24.InsertCommand = sqlCBuilder_24.GetInsertCommand(true);
            sqlDa_24.Fill(sqlDs_24, "sqlTbl_" + Information);

            return sqlDs_24.Tables[0];
        }
        void ImportRow(DataRow dtRow)
        {
            // Each old row yields four narration rows, one per quarter: ito becomes quarter 1,
            // ito1 quarter 2, Sgname quarter 3 and Desig quarter 4.
            for (int i = 0; i < 4; i++)
            {
                // Rows whose Place is FRM24 go to the form 24 table, keyed by EmployerCode and
                // carrying a correction status; every other Place goes to the 16A table.
                if (dtRow["Place"].ToString().Trim() == "FRM24")
                {
                    DataRow drNarr24 = TDSStatic.sqlTbl_16ANarrate_24.NewRow();
                    if (i == 0)
                    {
                        drNarr24["Narration"] = dtRow["ito"].ToString();
                    }
                    else if (i == 1)
                    {
                        drNarr24["Narration"] = dtRow["ito1"].ToString();
                    }
                    else if (i == 2)
                    {
                        drNarr24["Narration"] = dtRow["Sgname"].ToString();
                    }
                    else if (i == 3)
                    {
                        drNarr24["Narration"] = dtRow["Desig"].ToString();
                    }
                    drNarr24["EmployerCode"] = sCodeForSave;
                    drNarr24["Quarter"] = i + 1;
                    // The correction status is looked up by quarter, return type and the new code;
                    // for i = 0 this is quarter 1 of 24Q.
                    drNarr24["CorrectionMode"] = TDSStatic.GetCorrectionStatus(i + 1, "24Q", sCodeForSave);
                    TDSStatic.sqlTbl_16ANarrate_24.Rows.Add(drNarr24);
                }
                else
                {
                    DataRow drNarr = TDSStatic.sqlTbl_16ANarrate.NewRow();
                    drNarr["ReturnFilingId"] = 0;
                    if (i == 0)
                    {
                        drNarr["Narrate"] = dtRow["ito"].ToString();
                    }
                    else if (i == 1)
                    {
                        drNarr["Narrate"] = dtRow["ito1"].ToString();
                    }
                    else if (i == 2)
                    {
                        drNarr["Narrate"] = dtRow["Sgname"].ToString();
                    }
                    else if (i == 3)
                    {
                        drNarr["Narrate"] = dtRow["Desig"].ToString();
                    }
                    drNarr["DeductorCode"] = sCodeForSave;
                    drNarr["Quarter"] = i + 1;
                    // FRM26A maps to 26Q, while both FR27E and FRM27 map to 27EQ; any other Place
                    // value leaves FormNo unassigned on the row.
                    if (dtRow["Place"].ToString().Trim() == "FRM26A")
                    {
                        drNarr["FormNo"] = "26Q";
                    }
                    else if (dtRow["Place"].ToString().Trim() == "FR27E")
                    {
                        drNarr["FormNo"] = "27EQ";
                    }
                    else if (dtRow["Place"].ToString().Trim() == "FRM27")
                    {
                        drNarr["FormNo"] = "27EQ";
                    }
                    TDSStatic.sqlTbl_16ANarrate.Rows.Add(drNarr);
                }
            }
        }
        /// <summary>
        /// This must run after Import, because the adapter and the staged rows come from it. It
        /// first deletes existing 16A rows for the parties in sPartyNewList, then inserts the
        /// staged rows, so a repeat import replaces rows instead of duplicating them.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            // The adapter's commands must join the caller's transaction, or the insert would run
            // outside it on the same connection.
            ImportInfo.AssignTransaction(sqlDa, sqlT);

            SqlCommand command = new SqlCommand();
            command.Connection = ImportInfo.sqlConSoftware;
            command.Transaction = sqlT;

            ImportInfo.ReportProgress(3, "Updating 16A Narration");
            ImportInfo.WriteLog("Updating 16A Narration", true);
            command.CommandText = "delete from tbl_tds_16AFormNarration where DeductorCode IN (" + ImportInfo.sPartyNewList + ")";
            command.ExecuteNonQuery();
            // Update runs the generated insert command for each row in the Added state.
            sqlDa.Update(TDSStatic.sqlTbl_16ANarrate);
            ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_16ANarrate);
            UpdateData_24(sqlT);
            return (true);
        }
        /// <summary>
        /// This does the same delete-then-insert for the form 24 table, matched on EmployerCode and
        /// run in the same transaction.
        /// </summary>
        public bool UpdateData_24(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_24, sqlT);

            SqlCommand command = new SqlCommand();
            command.Connection = ImportInfo.sqlConSoftware;
            command.Transaction = sqlT;

            ImportInfo.ReportProgress(3, "Updating 16 Narration");
            ImportInfo.WriteLog("Updating 16 Narration", true);
            command.CommandText = "delete from tbl_tds_Form16_Narration_24 where EmployerCode IN (" + ImportInfo.sPartyNewList + ")";
            command.ExecuteNonQuery();
            sqlDa_24.Update(TDSStatic.sqlTbl_16ANarrate_24);
            ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_16ANarrate_24);
            return (true);
        }
    }
}
