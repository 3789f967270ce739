/*
 * Assigns integer DeductorId values to the deductor codes in TDSStatic.TDSImportLog that
 * syn_co_tbl_tds_DeductorCodeID does not hold yet, then saves only the new pairs. Import loads the
 * stored table through FillSQLInfo. That call also builds the adapter UpdateData uses, so Import
 * must run first. Each new pair goes into Tbl_DeductorCodeId, which holds stored and new pairs for
 * the duplicate check, and into the row-less clone sqlTbl_DeductorCodeId, which is the only table
 * written back.
 */
using System;
using System.Data;
using ImportCalriMexData;
using System.Data.SqlClient;

namespace ImportCalriMexData.TDSImport
{
    class ImportDeductorCodeId
    {
        private string sCodeForImport;
        private string sCodeForSave;
        DataSet sqlDs = new DataSet();
        DataView dvSql = new DataView();
        private SqlDataAdapter sqlDa;
        private SqlConnection sqlCon;
        private SqlCommand sqlCmd;
        private SqlCommandBuilder sqlCBuilder;

        private int MaxDeductorCode;
        public string Import()
        {
            TDSStatic.Tbl_DeductorCodeId = FillSQLInfo("DeductorCode ID", "24Q", "syn_co_tbl_tds_DeductorCodeID");
            if (TDSStatic.Tbl_DeductorCodeId.Rows.Count > 0)
            {
				// Numbering continues from the highest stored id: with a stored maximum of 1005
				// the first new code gets 1006.
				MaxDeductorCode =Convert.ToInt32(TDSStatic.Tbl_DeductorCodeId.Compute("Max(DeductorId)", ""));
            }
            else
            {
                // With an empty table the pre-increment below makes the first new id 1002, not
                // 1001.
                MaxDeductorCode = 1001;
            }
            // Clone copies the columns but no rows, so this table holds just the pairs added in
            // this run and the save never resends stored ones.
            TDSStatic.sqlTbl_DeductorCodeId = TDSStatic.Tbl_DeductorCodeId.Clone();
            dvSql = TDSStatic.Tbl_DeductorCodeId.DefaultView;
            ImportInfo.ReportProgress(3, "Generating DeductorCodeId");
            ImportInfo.WriteLog("Generating DeductorCodeId", true);
            for (int ctr = 0; ctr < TDSStatic.TDSImportLog.Rows.Count; ctr++)
            {
                try
                {
                    sCodeForImport = TDSStatic.TDSImportLog.Rows[ctr]["sCodeForImport"].ToString();
                    sCodeForSave = TDSStatic.TDSImportLog.Rows[ctr]["sCodeForSave"].ToString();

                    // Each new pair is also added to Tbl_DeductorCodeId, so a save code repeated
                    // in the log matches here the second time and keeps its first id.
                    dvSql.RowFilter = "DeductorCode='" + sCodeForSave + "'";
                    if (dvSql.Count == 0)
                    {
                        DataRow dr = TDSStatic.Tbl_DeductorCodeId.NewRow();
                        DataRow sqlDr = TDSStatic.sqlTbl_DeductorCodeId.NewRow();

                        dr["DeductorCode"] = sCodeForSave;
                        dr["DeductorId"] = ++MaxDeductorCode;

                        sqlDr["DeductorCode"] = sCodeForSave;
                        sqlDr["DeductorId"] = MaxDeductorCode;

                        TDSStatic.Tbl_DeductorCodeId.Rows.Add(dr);
                        TDSStatic.sqlTbl_DeductorCodeId.Rows.Add(sqlDr);
                    }
                }
                catch (Exception Ex)
                {
                    ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                    ImportInfo.WriteLog(Ex.Message, false);
                    ImportInfo.WriteLog(Ex.StackTrace, false);
                }
            }
            ImportInfo.WriteLog("DductorCodeId Import Completed", true);
            return "";
        }
        private DataTable FillSQLInfo(string Information, string FormNo, string SqlTblName)
        {
            sqlCon = ImportInfo.sqlConSoftware;
            // The shared connection is closed and reopened before the load, whatever state it was
            // in.
            sqlCon.Close();
            sqlCon.Open();
            sqlCmd = new SqlCommand("SELECT * FROM " + SqlTblName, sqlCon);
            sqlDa = new SqlDataAdapter(sqlCmd);
            sqlCBuilder = new SqlCommandBuilder(sqlDa);
            sqlDa.InsertCommand = sqlCBuilder.GetInsertCommand(true);
            sqlDa.Fill(sqlDs, "sqlTbl_" + Information);
            // Tables[0] is the table just filled, since sqlDs belongs to this instance and is
            // filled only here.
            return sqlDs.Tables[0];
        }

        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa, sqlT);

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ImportInfo.sqlConSoftware;
            cmd.Transaction = sqlT;

            ImportInfo.ReportProgress(3, "Updating DeductorCodeId");
            ImportInfo.WriteLog("Updating DeductorCodeId", true);
            // Every row in the clone is in the Added state, so Update issues only the generated
            // INSERT commands.
            sqlDa.Update(TDSStatic.sqlTbl_DeductorCodeId);
            ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_DeductorCodeId);
            return true;
        }

    }
}
