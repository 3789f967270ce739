/*
 * Copies signing-authority records for the selected parties from the old Master.cod OLE DB file
 * into Tbl_Roc_SigningAuthorisation. Import first reads the empty SQL table layout, then runs one
 * query per ImportInfo.tblImportLog row into a shared tblSign table, then turns each collected row
 * into a new target row. UpdateData, called afterwards with the caller's transaction, deletes the
 * parties' existing rows and inserts the new ones, and returns false on any exception.
 */
namespace ImportCalriMexData.RocImport
{
    using ImportSoftwareData;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;

    public class ImportRocSign_Authority
    {
        private DataTable sqlTbl_Sign;
        private DataSet sqlDs_Sign = new DataSet();
        /// <summary>
        /// Every per-party query appends into tblSign here, so it ends up holding rows for all
        /// parties.
        /// </summary>
        private DataSet DSet_Sign = new DataSet();
        private DataTable Tbl_RocOld_Sign = new DataTable();
        private DataView DView_RocOld_Sign;
        private DataView dvSql_Sign;
        private SqlDataAdapter sqlDa_Sign;
        private SqlCommandBuilder sqlCBuilder_Sign;
        /// <summary>
        /// Overwritten for each party in FillOldRocInfo.
        /// </summary>
        private string sCodeForImport;
        private string sCodeForSave;

        public void Import()
        {
            ImportInfo.WriteLog("Importing Signing Authority Data", true);
            ImportInfo.ReportProgress(3, "Reading Table Structure");
            this.FillSQLInfo();
            ImportInfo.ReportProgress(3, "Reading Signing Authority Data");
            string sSoftwareOldPath = ImportInfo.sSoftwareOldPath;
            if (!sSoftwareOldPath.EndsWith(@"\"))
            {
                sSoftwareOldPath = sSoftwareOldPath + @"\";
            }
            string opath = sSoftwareOldPath + @"\Database\Master\Master.cod";
            // Unlike RocTran.roc, this file is opened without a password. The single connection is
            // reused for every party query and closed in the finally block.
            OleDbConnection obj_OledbConMaster = ImportCommonFunctions.GetMDBConn(opath);
            obj_OledbConMaster.Open();
            try
            {
                foreach (DataRow Dr in ImportInfo.tblImportLog.Rows)
                {
                    this.FillOldRocInfo(Dr, obj_OledbConMaster);
                }
            }
            finally
            {
                obj_OledbConMaster.Close();
            }
            // tblSign exists only once at least one query has run. It is then exposed through
            // DView_RocOld_Sign, which has no filter, so the view covers every collected row.
            if ((this.DSet_Sign != null) && this.DSet_Sign.Tables.Contains("tblSign"))
            {
                this.Tbl_RocOld_Sign = this.DSet_Sign.Tables["tblSign"];
                this.DView_RocOld_Sign = this.Tbl_RocOld_Sign.DefaultView;
            }
            ImportInfo.ReportProgress(3, "Importing Member Data");
            this.ImportSigningAuthority();
            ImportInfo.WriteLog("Member Import Completed", true);
        }

        /// <summary>
        /// An exception on any row stops the rows after it and is logged, not rethrown, so the rows
        /// added before it stay in sqlTbl_Sign.
        /// </summary>
        private void ImportSigningAuthority()
        {
            try
            {
                for (int i = 0; i < this.DView_RocOld_Sign.Count; i++)
                {
                    this.ImportSignAuthInfo(this.DView_RocOld_Sign[i].Row);
                }
            }
            catch (Exception exception)
            {
                ImportInfo.WriteLog("Error While Importing Signing Authority Information", true);
                ImportInfo.WriteLog(exception.Message, false);
                ImportInfo.WriteLog(exception.StackTrace, false);
            }
        }

        /// <summary>
        /// The target ClientId comes from the sCodeForSave literal carried on the old row. The old
        /// row's own ClientId becomes DirectorId.
        /// </summary>
        public void ImportSignAuthInfo(DataRow DrOld)
        {
            DataRow dr = this.sqlTbl_Sign.NewRow();
            dr["ClientId"] = DrOld["sCodeForSave"];
            dr["DirectorId"] = DrOld["ClientId"];
            dr["SignFrom"] = ImportRocTran.ParseDate(DrOld["SignFrom"]);
            dr["SignTo"] = ImportRocTran.ParseDate(DrOld["SignTo"]);
            dr["Resol_Date"] = ImportRocTran.ParseDate(DrOld["Resol_Date"]);
            dr["Res_No"] = DrOld["Res_No"];
            this.sqlTbl_Sign.Rows.Add(dr);
        }

        /// <summary>
        /// Retrieves the signing-authority rows of the company whose PmNam.codeno equals
        /// sCodeForImport, tagging each row with both party codes.
        /// </summary>
        private void FillOldRocInfo(DataRow Dr, OleDbConnection obj_OledbConMaster)
        {
            this.sCodeForImport = Dr["sCodeForImport"].ToString();
            this.sCodeForSave = Dr["sCodeForSave"].ToString();
            ImportInfo.ReportProgress(1, "Retrieving Signing Authority Data From Old Roc Software For Party : " + this.sCodeForImport);
            OleDbDataAdapter odda = null;

            #region String Concat

            string[] queryParts = new string[5];
            queryParts[0] = "Select '";
            queryParts[1] = this.sCodeForImport.Replace("'", "''");
            queryParts[2] = "' as sCodeForImport,'";
            queryParts[3] = this.sCodeForSave.Replace("'", "''");
            // The two codes are embedded as quoted literals with their quotes doubled, so each
            // result row carries them as columns. The ? placeholder takes the company code.
            queryParts[4] = "' as sCodeForSave,a.*,(select Top 1 CodeNo From PmNam c where c.clientid=a.clientid) AS codeno From Signing_Auth a Where a.Comp_Clientid=(Select Top 1 b.clientid From PmNam b Where b.codeno=?)";
            odda = new OleDbDataAdapter(string.Concat(queryParts), obj_OledbConMaster);
            // OLE DB binds ? placeholders by position, so the name @codeno has no effect; only the
            // order in which parameters are added matters.
            odda.SelectCommand.Parameters.AddWithValue("@codeno", this.sCodeForImport);

            #endregion

            odda.Fill(this.DSet_Sign, "tblSign");
        }

        /// <summary>
        /// Closing first lets Open succeed whatever state the shared connection was in. FMTONLY ON
        /// returns only the schema, so sqlTbl_Sign starts empty.
        /// </summary>
        private void FillSQLInfo()
        {
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            sqlCon.Close();
            sqlCon.Open();
            SqlCommand sqlCmd = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_SigningAuthorisation; SET FMTONLY OFF;", sqlCon);
            this.sqlDa_Sign = new SqlDataAdapter(sqlCmd);
            this.sqlCBuilder_Sign = new SqlCommandBuilder(this.sqlDa_Sign);
            this.sqlDa_Sign.InsertCommand = this.sqlCBuilder_Sign.GetInsertCommand(true);
            this.sqlDa_Sign.Fill(this.sqlDs_Sign, "sqlTbl_Sign");
            if ((this.sqlDs_Sign != null) && (this.sqlDs_Sign.Tables.Count > 0))
            {
                this.sqlTbl_Sign = this.sqlDs_Sign.Tables[0];
                this.dvSql_Sign = this.sqlTbl_Sign.DefaultView;
            }
        }

        /// <summary>
        /// Deletes stored rows for ImportInfo.sPartyNewList before inserting the added rows, so a
        /// rerun replaces rather than duplicates. Any exception in either step is logged and
        /// returns false.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(this.sqlDa_Sign, sqlT);
                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.Connection = ImportInfo.sqlConSoftware;
                sqlCmd.Transaction = sqlT;
                sqlCmd.CommandText = "Delete From Tbl_Roc_SigningAuthorisation Where ClientId In (" + ImportInfo.sPartyNewList + ")";
                sqlCmd.ExecuteNonQuery();
                this.sqlDa_Sign.Update(this.sqlTbl_Sign);
                ImportInfo.SetErrorTrack(this.sqlTbl_Sign);
            }
            catch (Exception exception)
            {
                ImportInfo.WriteLog("Error Occured While Commiting Member Data", true);
                ImportInfo.WriteLog(exception.Message, false);
                ImportInfo.WriteLog(exception.StackTrace, false);
                return false;
            }
            return true;
        }
    }
}
