/*
 * Rebuilds the joint-party links of AIR transactions from the old jointp table into
 * tbl_AIR_JointPartyEntry. import builds an empty schema table. Then, for each client in
 * ImportInfo.tblImportLog, it adds one row per matching old row, mapping the old transaction
 * number and party code to new ids through AIRStatic. UpdateData uses the adapter that import
 * creates, so it must run after import; within the caller's transaction it deletes the listed
 * clients' rows and inserts the built ones.
 */
using System;
using System.Data;
using System.Data.SqlClient;



namespace ImportCalriMexData.TaxImport.AirImport
{
    class ImportJointTranxDetails
    {

        string sCodeForImport, sCodeForSave;
        DataView oleDv;
        string OldTblName;
        SqlDataAdapter sqlDa;
        SqlConnection sqlCon;
        SqlCommand sqlCmd;
        SqlCommandBuilder sqlCBuilder;

        public void import()
        {
            AIRStatic.sqlTbl_JointTransaction = FillSQLInfo(" AIR Transaction ", "tbl_AIR_JointPartyEntry");

            // The name carries an ORDER BY Tr_no clause that is passed through to FillOldAIRInfo.
            OldTblName = "jointp order by Tr_no";
            oleDv = AIRStatic.FillOldAIRInfo(" AIR Transaction ", OldTblName);

            ImportInfo.ReportProgress(3, " Importing AIR Transaction ");
            ImportInfo.WriteLog(" Importing AIR Transaction ", true);
            if (oleDv.Count > 0)
            {
                for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
                {
                    // A failure on one client is logged, rows already added for that client are
                    // removed, and the loop moves on.
                    int iRowsBefore = AIRStatic.sqlTbl_JointTransaction.Rows.Count;
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();

                        oleDv.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";
                        // Every matching old row is imported, one link per joint party.
                        for (int k = 0; oleDv.Count > 0 && k < oleDv.Count; k++)
                        {
                            ImportRow(oleDv[k].Row);
                        }
                    }
                    catch (Exception ex)
                    {
                        // New rows are only ever appended, so trimming from the end back to the
                        // recorded count removes just this client's rows. For example, with 10
                        // rows before, if two rows are added and the third fails, rows 11 and 12
                        // are removed.
                        while (AIRStatic.sqlTbl_JointTransaction.Rows.Count > iRowsBefore)
                        {
                            AIRStatic.sqlTbl_JointTransaction.Rows.RemoveAt(AIRStatic.sqlTbl_JointTransaction.Rows.Count - 1);
                        }
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }

            }

            ImportInfo.WriteLog("Joint Transaction Import Completed", true);
        }

        DataSet sqlDs = new DataSet();
        DataView dvSql = new DataView();
        private DataTable FillSQLInfo(string Information, string SqlTblName)
        {
            sqlCon = ImportInfo.sqlConSoftware;
            // Opening an open connection throws, so closing first lets Open succeed either way.
            sqlCon.Close();
            sqlCon.Open();

            // FMTONLY makes SQL Server return only the column layout, so the table starts with no
            // rows.
            sqlCmd = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", sqlCon);

            sqlDa = new SqlDataAdapter(sqlCmd);
            sqlCBuilder = new SqlCommandBuilder(sqlDa);
            sqlDa.InsertCommand = sqlCBuilder.GetInsertCommand(true);
            sqlDa.Fill(sqlDs, "sqlTbl_" + Information);

            return sqlDs.Tables[0];
        }


        private void ImportRow(DataRow dtRow)
        {
            DataRow dr;
            dr = AIRStatic.sqlTbl_JointTransaction.NewRow();
            // A Tr_no or Code that is not numeric or is outside the Int16 range throws, which
            // rolls back the whole client in import's catch.
            dr["TransId"] = AIRStatic.GetTransId(sCodeForSave, Convert.ToInt16(dtRow["Tr_no"]));
            // The party lookup uses the old code, while the transaction lookup above uses the new
            // one.
            dr["PartyId"] = AIRStatic.GetPartyId(Convert.ToInt16(dtRow["Code"]), sCodeForImport);
            dr["CodeNo"] = sCodeForSave;

            AIRStatic.sqlTbl_JointTransaction.Rows.Add(dr);
        }
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa, sqlT);

            SqlCommand sqlCmdDelete = new SqlCommand();
            sqlCmdDelete.Connection = ImportInfo.sqlConSoftware;
            sqlCmdDelete.Transaction = sqlT;

            ImportInfo.ReportProgress(3, "Updating Transaction");
            ImportInfo.WriteLog("Updating Transaction", true);
            sqlCmdDelete.CommandText = "delete from tbl_AIR_JointPartyEntry where CodeNo IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmdDelete.ExecuteNonQuery();

            // Only the inserts built by import are sent, after the delete has cleared the same
            // clients' rows.
            sqlDa.Update(AIRStatic.sqlTbl_JointTransaction);
            ImportInfo.SetErrorTrack(AIRStatic.sqlTbl_JointTransaction);
            return true;
        }
    }
}
