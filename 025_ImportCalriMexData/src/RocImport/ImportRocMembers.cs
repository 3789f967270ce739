/*
 * Copies member records from each party's old member file into an in-memory copy of the
 * Tbl_Roc_MemberDetail table, then writes them inside a transaction the caller supplies. Import
 * must run first. It builds an empty table with the SQL schema, appends every listed party's old
 * rows into one shared table, and converts each old row into a new row of the SQL table.
 * UpdateData then deletes the existing rows for the parties in ImportInfo.sPartyNewList, inserts
 * the staged rows through the adapter and reports failure through its return value. All state
 * lives in instance fields, so calling Import again on the same instance adds to the rows already
 * staged.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;


namespace ImportCalriMexData.RocImport
{
    public class ImportRocMembers
    {
        #region Variables
        /// <summary>
        /// Receives the rows of every party's old member file; each fill appends to the same
        /// "tblMember" table.
        /// </summary>
        DataSet DSet_Member = new DataSet();
        private DataTable Tbl_RocOld_Member = new DataTable();

        /// <summary>
        /// Schema-only copy of Tbl_Roc_MemberDetail whose rows are all added by ImportMemberInfo,
        /// so the adapter's Update sends them as inserts.
        /// </summary>
        private DataTable sqlTbl_Mem;
        private DataView DView_RocOld_Member, dvSql_Mem;
        private SqlDataAdapter sqlDa_Mem;
        private SqlCommandBuilder sqlCBuilder_Mem;
        private DataSet sqlDs_Mem = new DataSet();

        /// <summary>
        /// Codes of the party currently being read, taken from the current ImportInfo.tblImportLog
        /// row; the old file name uses sCodeForImport and the saved ClientId uses sCodeForSave.
        /// </summary>
        private string sCodeForImport;
        private string sCodeForSave;
        /// <summary>
        /// Reset at the start of each UpdateData call and set only by the catch in
        /// UpdateMemberDetail.
        /// </summary>
        private bool bUpdateFailed;
        #endregion

        #region Import
        /// <summary>
        /// The target schema is loaded before any old data is read, because ImportMemberInfo
        /// creates its rows with sqlTbl_Mem.NewRow. A party whose member file does not exist adds
        /// nothing.
        /// </summary>
        public void Import()
        {
            ImportInfo.WriteLog("Importing Member Data", true);
            ImportInfo.ReportProgress(3, "Reading Table Structure");
            FillSQLInfo();            
            ImportInfo.ReportProgress(3, "Reading Member Data");
            foreach (DataRow Dr in ImportInfo.tblImportLog.Rows)
            {
                FillOldRocInfo(Dr);
            }
            // The table exists only if at least one party's file was found and filled; otherwise
            // DView_RocOld_Member is left unassigned.
            if (DSet_Member != null && DSet_Member.Tables.Contains("tblMember"))
            {
                Tbl_RocOld_Member = DSet_Member.Tables["tblMember"];
                DView_RocOld_Member = Tbl_RocOld_Member.DefaultView;
            }
            ImportInfo.ReportProgress(3, "Importing Member Data");
            ImportMember();
            ImportInfo.WriteLog("Member Import Completed", true);
        }
        #endregion
        #region Data Importing
        private void ImportMember()
        {
            int i = 0;
            // The outer catch handles failures outside a single row's conversion, such as reading
            // the view itself.
            try
            {
                // A bad row is logged and skipped, and the rows after it are still imported.
                for (i = 0; i < DView_RocOld_Member.Count; i++)
                {
                    try
                    {
                        ImportMemberInfo(DView_RocOld_Member[i].Row);
                    }
                    catch (Exception exRow)
                    {
                        ImportInfo.WriteLog("Error While Importing Members Detail", true);
                        ImportInfo.WriteLog(exRow.Message, false);
                        ImportInfo.WriteLog(exRow.StackTrace, false);
                    }
                }
            }
            catch (Exception ex)
            {
                ImportInfo.WriteLog("Error While Importing Members Detail", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }
        #endregion
        #region Data Updation
        /// <summary>
        /// Returns true when the delete and insert finished without an exception, so the caller can
        /// decide whether to commit or roll back the transaction.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.ReportProgress(3, "Commiting Member Data");
            ImportInfo.WriteLog("Commiting Member Data", true);
            bUpdateFailed = false;
            UpdateMemberDetail(sqlT);
            return !bUpdateFailed;
        }

        /// <summary>
        /// Errors here are logged and make UpdateData return false, so the caller can roll back
        /// instead of committing the delete alone.
        /// </summary>
        private void UpdateMemberDetail(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(sqlDa_Mem, sqlT);
                SqlCommand sCmd = new SqlCommand();
                sCmd.Connection = ImportInfo.sqlConSoftware;
                sCmd.Transaction = sqlT;
                // Existing rows of the imported parties are removed before the insert, so a
                // repeated import replaces a party's members instead of duplicating them; the
                // delete runs in the same transaction as the adapter's insert.
                sCmd.CommandText = "Delete From Tbl_Roc_MemberDetail Where ClientId In (" + ImportInfo.sPartyNewList + ")";
                sCmd.ExecuteNonQuery();
                sqlDa_Mem.Update(sqlTbl_Mem);
                ImportInfo.SetErrorTrack(sqlTbl_Mem);
            }
            catch (Exception ex)
            {
                bUpdateFailed = true;
                ImportInfo.WriteLog("Error Occured While Commiting Member Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }
        #endregion
        #region FillStructure
        private void FillSQLInfo()
        {
            // Closing first lets Open succeed even when the shared connection is already open,
            // since SqlConnection.Open throws on an open connection.
            SqlConnection con = ImportInfo.sqlConSoftware; con.Close(); con.Open();
            // With FMTONLY ON the server returns only column metadata, so Fill creates an empty
            // table with the target schema and no rows.
            SqlCommand sCmd = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_MemberDetail; SET FMTONLY OFF;", con);
            sqlDa_Mem = new SqlDataAdapter(sCmd);
            sqlCBuilder_Mem = new SqlCommandBuilder(sqlDa_Mem);
            // Passing true makes the generated insert parameters use column names. Only an insert
            // is needed because every staged row is new.
            sqlDa_Mem.InsertCommand = sqlCBuilder_Mem.GetInsertCommand(true);
            sqlDa_Mem.Fill(sqlDs_Mem, "sqlTbl_MemberDetail");
            if (sqlDs_Mem != null && sqlDs_Mem.Tables.Count > 0)
            {
                sqlTbl_Mem = sqlDs_Mem.Tables[0]; dvSql_Mem = sqlTbl_Mem.DefaultView;
            }
        }
        #endregion
        #region OldDataFilling
        /// <summary>
        /// Reads one party's member file and appends its rows to DSet_Member. The two constant
        /// columns in the query stamp each row with the party's codes, which is how
        /// ImportMemberInfo gets the ClientId without going back to the import log.
        /// </summary>
        private void FillOldRocInfo(DataRow Dr)
        {
            sCodeForImport = Dr["sCodeForImport"].ToString();
            sCodeForSave = Dr["sCodeForSave"].ToString();
            ImportInfo.ReportProgress(1, "Retrieving Member Data From Old Roc Software For Party : " + sCodeForImport);
            OleDbDataAdapter oleDa = null;

            string sConnPath = ImportInfo.sSoftwareOldPath;
            if (!sConnPath.EndsWith(@"\")) sConnPath += @"\";
            string sDatabaseDir = sConnPath + @"\Database\MiriTro\Member\";

            // For a party code ABC the file read is ABC_Mem.Roc in the Member folder; if it is
            // missing the party contributes no members and nothing is logged.
            sConnPath = sDatabaseDir + sCodeForImport + "_Mem.Roc";
            if (!File.Exists(sConnPath)) return;
            OleDbConnection oleCon = ImportCommonFunctions.GetMDBConn(sConnPath, ImportRocTran.RocPassword);

            oleCon.Open();
            // Quotes in the codes are doubled so they stay valid inside the SQL string literals.
            oleDa = new OleDbDataAdapter("Select '" + sCodeForImport.Replace("'", "''") + "' as sCodeForImport,'" + sCodeForSave.Replace("'", "''") + "' as sCodeForSave,* From tblMemberDetail", oleCon);
            // Filling an existing table name adds rows to it, so all parties end up in one table.
            oleDa.Fill(DSet_Member, "tblMember");
            oleCon.Close();
        }

        #endregion

        #region MemberInformation
        /// <summary>
        /// Builds one target row from one old row. A missing column, or a value the target column
        /// cannot hold, throws, and ImportMember logs the error and moves on to the next row.
        /// </summary>
        private void ImportMemberInfo(DataRow DrOld)
        {
            DataRow DrNew = sqlTbl_Mem.NewRow();

            //0 - Data Saving Side
            DrNew["ClientId"] = DrOld["sCodeForSave"];

            DrNew["MemberId"] = DrOld["Id"];


            //Personal Information
            DrNew["NameId"] = DrOld["nameid"];
            DrNew["Name"] = DrOld["sName"];
            DrNew["FatherName"] = DrOld["fName"];
            DrNew["HusbandName"] = DrOld["hName"];
            DrNew["DOB"] = ImportRocTran.ParseDate(DrOld["dob"]);
            DrNew["VCN"] = DrOld["VCN"];
            DrNew["PassportNo"] = DrOld["PassPort"];
            DrNew["OtherNo"] = DrOld["Other_s"];
            DrNew["Address1"] = DrOld["Address1"];
            DrNew["Address2"] = DrOld["Address2"];
            DrNew["City"] = DrOld["City"];
            DrNew["State"] = DrOld["State"];
            DrNew["PinCode"] = DrOld["Pin"];
            DrNew["Country"] = DrOld["Country"];
            // Phone values longer than 20 characters after trimming are cut to 20. Shorter values
            // are copied trimmed.
            if (DrOld["Phone"].ToString().Trim().Length > 20)
            {
                DrNew["Phone"] = DrOld["Phone"].ToString().Trim().Substring(0, 20);
            }
            else
            {
                // The type check keeps DBNull or other non-text values unchanged instead of
                // turning them into text.
                DrNew["Phone"] = DrOld["Phone"] is string ? DrOld["Phone"].ToString().Trim() : DrOld["Phone"];
            }
            DrNew["Fax"] = DrOld["Fax"];
            DrNew["EMailId"] = DrOld["email"];
            DrNew["pAddress1"] = DrOld["pAddress1"];
            DrNew["pAddress2"] = DrOld["pAddress2"];
            DrNew["pCity"] = DrOld["pCity"];
            DrNew["pState"] = DrOld["pState"];
            DrNew["pPinCode"] = DrOld["pPin"];
            DrNew["pCountry"] = DrOld["pCountry"];
            // Same 20-character rule as Phone, applied to pPhone.
            if (DrOld["pPhone"].ToString().Trim().Length > 20)
            {
                DrNew["pPhone"] = DrOld["pPhone"].ToString().Trim().Substring(0, 20);
            }
            else
            {
                DrNew["pPhone"] = DrOld["pPhone"] is string ? DrOld["pPhone"].ToString().Trim() : DrOld["pPhone"];
            }
            DrNew["pFax"] = DrOld["pFax"];
            DrNew["Nationality"] = DrOld["Nationality"];
            DrNew["Occupation"] = DrOld["Occupation"];
            DrNew["PAN"] = DrOld["PAN"];
            DrNew["Status"] = DrOld["Status"];

            //3-MemberDetails
            DrNew["Category_sh"] = DrOld["Category_sh"];
            DrNew["dpid"] = DrOld["dpid"];
            DrNew["DmatAc"] = DrOld["DmatAc"];
            DrNew["BankName"] = DrOld["BankName"];
            DrNew["AcNo"] = DrOld["acno"];
            DrNew["Is_Subs"] = DrOld["Is_Subs"];
            DrNew["is_pAdd"] = DrOld["is_pAdd"];
            DrNew["OtherDirCin"] = DrOld["OtherDirCin"];
            DrNew["DOJ"] = ImportRocTran.ParseDate(DrOld["doj"]);
            DrNew["ChangeDt"] = ImportRocTran.ParseDate(DrOld["changedt"]);
            DrNew["Is_Del"] = DrOld["is_del"];
            DrNew["FolioNo"] = DrOld["FolioNoNew"];
            DrNew["DIN"] = DrOld["DIN"];
            DrNew["CIN"] = DrOld["CINMAIN"];
            DrNew["FCRN"] = DrOld["FCRN"];

            // The row is only staged here; nothing reaches the database until UpdateData.
            sqlTbl_Mem.Rows.Add(DrNew);
        }
        #endregion
    }
}
