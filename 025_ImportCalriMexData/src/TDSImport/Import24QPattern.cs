/*
 * Builds one Form 24Q pattern row for each deductor listed in TDSStatic.TDSImportLog and later
 * writes these rows to tbl_tds_YearlyInfo. Import must run first, because its call to FillSQLInfo
 * creates the adapter and the empty schema table held in TDSStatic.sqlTbl_Pattern. UpdateData then
 * deletes the existing rows for ImportInfo.sPartyNewList and inserts the new ones inside the
 * caller's transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ImportCalriMexData.TDSImport
{
    internal class Import24QPattern
    {
        private string FormNo;
        private SqlCommand sqlCmd;
        private SqlConnection sqlCon;
        private DataView dvSql = new DataView();
        private DataView dvSql_Challan;
        private SqlCommandBuilder sqlCBuilder;
        private SqlDataAdapter sqlDa;
        private DataSet sqlDs = new DataSet();
        private string sCodeForImport;
        private string sCodeForSave;

        public string Import()
        {
            this.FormNo = "24Q";
            TDSStatic.sqlTbl_Pattern = this.FillSQLInfo(" Importing 24Q Pattern Information ", "24Q", "tbl_tds_YearlyInfo");
            ImportInfo.ReportProgress(3, "Importing Form " + this.FormNo.ToString() + " Pattern Information");
            ImportInfo.WriteLog("Importing Form " + this.FormNo + " Pattern Information", true);
            for (int i = 0; i < TDSStatic.TDSImportLog.Rows.Count; i++)
            {
                try
                {
                    this.sCodeForImport = TDSStatic.TDSImportLog.Rows[i]["sCodeForImport"].ToString();
                    this.sCodeForSave = TDSStatic.TDSImportLog.Rows[i]["sCodeForSave"].ToString();
                    // Each row is keyed by the deductor's new code (sCodeForSave) and always marks
                    // the 24Q pattern as OLD; a failure is logged with the old code and the loop
                    // moves on to the next deductor.
                    DataRow row = TDSStatic.sqlTbl_Pattern.NewRow();
                    row["DeductorCode"] = this.sCodeForSave;
                    row["FormNo"] = "24Q";
                    row["Form24Pattern"] = "OLD";
                    TDSStatic.sqlTbl_Pattern.Rows.Add(row);
                }
                catch (Exception exception)
                {
                    ImportInfo.WriteLog("Error In Code " + this.sCodeForImport, true);
                    ImportInfo.WriteLog(exception.Message, false);
                    ImportInfo.WriteLog(exception.StackTrace, false);
                }
            }
            ImportInfo.WriteLog("Challan Import Completed", true);
            return "";
        }

        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(this.sqlDa, sqlT);
            SqlCommand command = new SqlCommand {
                Connection = ImportInfo.sqlConSoftware,
                Transaction = sqlT
            };
            ImportInfo.ReportProgress(3, "Updating Challans");
            ImportInfo.WriteLog("Updating Challans", true);
            // The delete runs first so that the insert replaces the existing rows for these
            // deductors; both statements run in sqlT, so a rollback keeps the old rows.
            command.CommandText = "delete from tbl_tds_YearlyInfo where DeductorCode IN (" + ImportInfo.sPartyNewList + ")";
            command.ExecuteNonQuery();
            // Every row was added with NewRow and Rows.Add, so Update issues only inserts; sqlDa
            // is null unless Import ran first.
            this.sqlDa.Update(TDSStatic.sqlTbl_Pattern);
            ImportInfo.SetErrorTrack(TDSStatic.sqlTbl_Pattern);
            return true;
        }

        private DataTable FillSQLInfo(string Information, string FormNo, string SqlTblName)
        {
            this.sqlCon = ImportInfo.sqlConSoftware;
            this.sqlCon.Close();
            this.sqlCon.Open();
            // SET FMTONLY ON returns column metadata with no rows, so Fill yields an empty table
            // with the target schema, and the command builder can derive an INSERT from it.
            this.sqlCmd = new SqlCommand("SET FMTONLY ON;SELECT * FROM " + SqlTblName + ";SET FMTONLY OFF;", this.sqlCon);
            this.sqlDa = new SqlDataAdapter(this.sqlCmd);
            this.sqlCBuilder = new SqlCommandBuilder(this.sqlDa);
            this.sqlDa.InsertCommand = this.sqlCBuilder.GetInsertCommand(true);
            this.sqlDa.Fill(this.sqlDs, "sqlTbl_" + Information);
            // sqlDs is filled only here, so Tables[0] is the table just filled.
            return this.sqlDs.Tables[0];
        }
    }
}
