/*
 * Copies director records for the companies listed in ImportInfo.tblImportLog from the old
 * file-based databases into five SQL Server tables. Import first loads the empty column layout of
 * each target table. It then reads the old director, name, address, bank and other-directorship
 * rows and turns each old row into a new in-memory row. UpdateData later deletes the existing
 * target rows for the imported companies and inserts the in-memory rows through the caller's
 * transaction. Import must run first, because the tables and adapters it builds are the ones
 * UpdateData writes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ImportCalriMexData.RocImport
{
    /// <summary>
    /// One instance must serve both Import and UpdateData, since the tables filled by the first
    /// call are the state the second call writes.
    /// </summary>
    public class ImportRocDirectors
    {
        #region SQL Information

        /// <summary>
        /// Target tables that have the SQL Server columns but no loaded rows; the row methods add
        /// new rows to them and UpdateData inserts those rows.
        /// </summary>
        DataTable sqlTbl_Dir;
        DataTable sqlTbl_DirDetail;
        DataTable sqlTbl_DirBankDetail;
        DataTable sqlTbl_DirAddressDetail;
        DataTable sqlTbl_OtherDirship;
        
        /// <summary>
        /// Views over the rows read from the old files. The detail, address and bank views stay
        /// null when no query of that kind ran, and the other-directorship view stays null when no
        /// company had a resolved director.
        /// </summary>
        DataView DView_RocOld_Director;
        DataView DView_RocOld_DirectorDetail;
        DataView DView_RocOld_DirectorBankDetail;
        DataView DView_RocOld_DirectorAddressDetail;
        DataView DView_RocOld_OtherDirship;

        DataView dvSql_Dir;
        DataView dvSql_DirDetail;
        DataView dvSql_DirBankDetail;
        DataView dvSql_DirAddressDetail;
        DataView dvSql_OtherDirship;

        /// <summary>
        /// Each DataSet holds the single target table its adapter fills in FillSQLInfo.
        /// </summary>
        DataSet sqlDs_Dir = new DataSet();
        DataSet sqlDs_DirDetail = new DataSet();
        DataSet sqlDs_DirBankDetail = new DataSet();
        DataSet sqlDs_DirAddressDetail = new DataSet();
        DataSet sqlDs_OtherDirship = new DataSet();

        /// <summary>
        /// Only InsertCommand is set on these adapters, which is enough because every row handed to
        /// them was added with NewRow and Rows.Add.
        /// </summary>
        SqlDataAdapter sqlDa_Dir;
        SqlDataAdapter sqlDa_DirDetail;
        SqlDataAdapter sqlDa_DirBankDetail;
        SqlDataAdapter sqlDa_DirAddressDetail;
        SqlDataAdapter sqlDa_OtherDirship;

        SqlCommandBuilder sqlCBuilder_Dir;
        SqlCommandBuilder sqlCBuilder_DirDetail;
        SqlCommandBuilder sqlCBuilder_DirBankDetail;
        SqlCommandBuilder sqlCBuilder_DirAddressDetail;
        SqlCommandBuilder sqlCBuilder_OtherDirship;
        #endregion

        /// <summary>
        /// Code pair of the import-log row being processed by ImportAppCessDetail or
        /// ImportOtherDirshipDetail, kept in fields so the catch blocks can name the failing code
        /// in the log.
        /// </summary>
        string sCodeForImport;
        string sCodeForSave;
        /// <summary>
        /// Set by any failing Update step and cleared at the start of UpdateData, so it reflects
        /// only the current call.
        /// </summary>
        bool bUpdateFailed;

        /// <summary>
        /// The steps must run in this order: FillSQLInfo creates the tables the row methods add to,
        /// and FillOldRocInfo builds the views they read and sets the NewCode values ImportDirector
        /// copies. Errors in the two Fill steps reach the caller, while the five import steps catch
        /// errors inside their loops.
        /// </summary>
        public void Import()
        {
            ImportInfo.WriteLog("Importing Director Data", true);
            ImportInfo.ReportProgress(3, "Reading Table Structure");
            FillSQLInfo();
            ImportInfo.ReportProgress(3, "Reading Director Data");
            FillOldRocInfo();
            ImportInfo.ReportProgress(3, "Importing Director Data");
            ImportDirectorPInfo();
            ImportDirectorAddressInfo();
            ImportDirectorBankInfo();
            ImportAppCessDetail();
            ImportOtherDirshipDetail();
            ImportInfo.WriteLog("Director Import Completed",true);
        }

        #region Private Methods

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal, both in SQL text
        /// and in DataView RowFilter expressions; for example it's becomes it''s.
        /// </summary>
        private static string EscapeSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Address rows of all companies sit in one view, each already carrying its company code in
        /// sCodeForSave, so no per-company filter is needed here.
        /// </summary>
        private void ImportDirectorAddressInfo()
        {
            // Each row has its own try block, so one failing row skips only that row. A null view
            // means no address rows were found, and the loop then does nothing.
            for (int mn = 0; DView_RocOld_DirectorAddressDetail != null && mn < DView_RocOld_DirectorAddressDetail.Count; mn++)
            {
                try
                {
                    ImportDirectorAddressRow(DView_RocOld_DirectorAddressDetail[mn].Row);
                }
                catch (Exception ex)
                {
                    ImportInfo.WriteLog("Error While Importing Director Address Information", true);
                    ImportInfo.WriteLog(ex.Message, false);
                    ImportInfo.WriteLog(ex.StackTrace, false);
                }
            }
        }

        /// <summary>
        /// Follows the same per-row pattern as ImportDirectorAddressInfo, for the bank rows of all
        /// companies at once.
        /// </summary>
        private void ImportDirectorBankInfo()
        {
            // Each row has its own try block, so one failing row skips only that row.
            for (int mn = 0; DView_RocOld_DirectorBankDetail != null && mn < DView_RocOld_DirectorBankDetail.Count; mn++)
            {
                try
                {
                    ImportDirectorBankRow(DView_RocOld_DirectorBankDetail[mn].Row);
                }
                catch (Exception ex)
                {
                    ImportInfo.WriteLog("Error While Importing Director Bank Information", true);
                    ImportInfo.WriteLog(ex.Message, false);
                    ImportInfo.WriteLog(ex.StackTrace, false);
                }
            }
        }

        /// <summary>
        /// Person rows from pmnam carry their company in sCodeForSave, so unlike director rows they
        /// need no per-company filter; each row also runs one email lookup, and a failing lookup
        /// skips the whole person row.
        /// </summary>
        private void ImportDirectorPInfo()
        {
            // Each row has its own try block, so one failing row skips only that row.
            for (int mn = 0; DView_RocOld_DirectorDetail != null && mn < DView_RocOld_DirectorDetail.Count; mn++)
            {
                try
                {
                    ImportDirectorPInfoRow(DView_RocOld_DirectorDetail[mn].Row);
                }
                catch (Exception ex)
                {
                    ImportInfo.WriteLog("Error While Importing Director Permanent Information", true);
                    ImportInfo.WriteLog(ex.Message, false);
                    ImportInfo.WriteLog(ex.StackTrace, false);
                }
            }
        }

        /// <summary>
        /// Walks the import log rather than the view and filters the other-directorship rows by the
        /// sCodeForImport column added in FillOldRocInfo. An exception stops the remaining rows of
        /// that company only, and rows already added for it stay in the target table.
        /// </summary>
        private void ImportOtherDirshipDetail()
        {
            if (DView_RocOld_OtherDirship != null && DView_RocOld_OtherDirship.Count > 0)
            {
                for (int mn = 0; mn < ImportInfo.tblImportLog.Rows.Count; mn++)
                {
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[mn]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[mn]["sCodeForSave"].ToString();

                        // Setting RowFilter changes Count and the indexer, so the inner loop sees
                        // only this company's rows.
                        DView_RocOld_OtherDirship.RowFilter = "sCodeForImport='" + EscapeSqlText(sCodeForImport) + "'";
                        for (int li = 0; li < DView_RocOld_OtherDirship.Count; li++)
                        {
                            ImportOtherDirship(DView_RocOld_OtherDirship[li].Row, sCodeForSave);
                        }
                    }
                    catch (Exception ex)
                    {
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport + " While Importing Appointment/Cessetion Data", true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }
        }

        /// <summary>
        /// The Count check relies on FillOldRocInfo having cleared RowFilter; with a leftover
        /// filter it would see only one company's rows. Within a company an exception stops the
        /// remaining director rows, but rows already added stay.
        /// </summary>
        private void ImportAppCessDetail()
        {
            if (DView_RocOld_Director.Count > 0)
            {
                for (int mn = 0; mn < ImportInfo.tblImportLog.Rows.Count; mn++)
                {
                    try
                    {
                        sCodeForImport = ImportInfo.tblImportLog.Rows[mn]["sCodeForImport"].ToString();
                        sCodeForSave = ImportInfo.tblImportLog.Rows[mn]["sCodeForSave"].ToString();

                        // Example: a log row with sCodeForImport A1 and sCodeForSave 42 gives the
                        // filter Comp_codeno='A1', and each matching director row is saved with
                        // Comp_codeno 42.
                        DView_RocOld_Director.RowFilter = "Comp_codeno='" + EscapeSqlText(sCodeForImport) + "'";
                        for (int li = 0; li < DView_RocOld_Director.Count; li++)
                        {
                            ImportDirector(DView_RocOld_Director[li].Row, sCodeForSave);
                        }

                    }
                    catch (Exception ex)
                    {
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport + " While Importing Appointment/Cessetion Data", true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                    }
                }
            }
        }

        /// <summary>
        /// ClientId takes the company code stored in the row as sCodeForSave, while DirectorId
        /// takes the person's client id from DirectorCode. Category is set to Individual for every
        /// row.
        /// </summary>
        private void ImportDirectorPInfoRow(DataRow DrOld)
        {
            DataRow DrNew = sqlTbl_DirDetail.NewRow();
            DrNew["ClientId"] = DrOld["sCodeForSave"];
            DrNew["DirectorId"] = DrOld["DirectorCode"];
            DrNew["NameId"] = DrOld["nameid"];
            DrNew["Prefix"] = DrOld["prefix"];
            DrNew["frname"] = DrOld["frname"];
            DrNew["mdname"] = DrOld["mdname"];
            DrNew["ltname"] = DrOld["ltname"];
            DrNew["name"] = DrOld["name"];
            DrNew["fprefix"] = DrOld["fprefix"];
            DrNew["ffrname"] = DrOld["ffrname"];
            DrNew["fmdname"] = DrOld["fmdname"];
            DrNew["fltname"] = DrOld["fltname"];
            DrNew["fname"] = DrOld["fname"];
            DrNew["hprefix"] = DrOld["hprefix"];
            DrNew["hfrname"] = DrOld["hfrname"];
            DrNew["hmdname"] = DrOld["hmdname"];
            DrNew["hltname"] = DrOld["hltname"];
            DrNew["hname"] = DrOld["hname"];
            DrNew["Qualification"] = DrOld["Qualification"];
            DrNew["paccno"] = DrOld["paccno"];
            DrNew["Nationality"] = DrOld["Nationality"];
            DrNew["rstatu"] = DrOld["rstatu"];
            DrNew["din"] = DrOld["din"];
            DrNew["Occupation"] = DrOld["Occupation"];
            // DirectorCode for directors from tblDirector was built as a quoted literal, so it
            // arrives as text and Convert.ToInt32 parses it; a value that does not parse throws,
            // and ImportDirectorPInfo skips the row.
            DrNew["email"] = GetDirectorMailId(Convert.ToInt32(DrOld["DirectorCode"]));
            DrNew["sex"] = DrOld["sex"];
            DrNew["birth"] = ImportRocTran.ParseDate(DrOld["birth"]);
            DrNew["changedt"] = ImportRocTran.ParseDate(DrOld["changedt"]);
            DrNew["VoterIdNo"] = DrOld["Voter_id"];
            DrNew["PassportNo"] = DrOld["PassportNo"];
            DrNew["Category"] = "Individual";
            sqlTbl_DirDetail.Rows.Add(DrNew);
        }

        /// <summary>
        /// Reads the newest type 7 address (highest addressid) of the client from Master.cod and
        /// joins its two mail ids with a space. Example: MailId1 M1 and MailId2 M2 give "M1 M2";
        /// only M1 gives "M1"; only M2 gives " M2" with a leading space; no row gives an empty
        /// string. A new connection is built on each call, and Fill opens and closes it.
        /// </summary>
        private string GetDirectorMailId(int DirectorId)
        {
            // The id is numeric, so it goes into the query without quotes.
            string EmailQuery = "Select Top 1 mailid1,mailid2 From PmAdd Where ClientId = " + DirectorId + " And AddressTyp = 7 Order By addressid Desc";
            DataSet ds = new DataSet();
            string sPath = ImportInfo.sSoftwareOldPath;
            if (!sPath.EndsWith("\\"))
                sPath = sPath + "\\";
            System.Data.OleDb.OleDbConnection ConOleDb = ImportCommonFunctions.GetMDBConn(sPath + "\\Database\\Master\\Master.cod");

            System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(EmailQuery, ConOleDb);
            da.Fill(ds, "TblEMail");
            string sEmail = string.Empty;
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow dRow = ds.Tables[0].Rows[0];
                if (!dRow["MailId1"].ToString().Trim().Equals(""))
                {
                    sEmail = dRow["MailId1"].ToString().Trim();
                }
                if (!dRow["MailId2"].ToString().Trim().Equals(""))
                {
                    sEmail = sEmail + " " + dRow["MailId2"].ToString().Trim();
                }
            }
            return sEmail;
        }

        /// <summary>
        /// Folds the finer old address fields into fewer target fields: house number into Building,
        /// street and post office into Area, and taluka into City.
        /// </summary>
        private void ImportDirectorAddressRow(DataRow DrOld)
        {
            DataRow DrNew = sqlTbl_DirAddressDetail.NewRow();

            DrNew["ClientId"] = DrOld["sCodeForSave"];
            DrNew["DirectorId"] = DrOld["DirectorCode"];
            DrNew["AddressId"] = DrOld["AddressId"];
            DrNew["AddressType"] = DrOld["AddressTyp"];

            DrNew["FlatNo"] = DrOld["flatno"];
            
            // Example: hno 12 and bunm Rose Court give Building "12 Rose Court"; a blank hno
            // copies bunm as it is, untrimmed.
            if (DrOld["hno"].ToString().Trim() != string.Empty)
                DrNew["Building"] = DrOld["hno"].ToString().Trim() + " " + DrOld["bunm"].ToString().Trim();
            else
                DrNew["Building"] = DrOld["bunm"];
            
            // Area is built in two steps: street joined with area, then the post office appended.
            // Example: street Main St, area Fort and PostOffice GPO give "Main St Fort GPO".
            if (DrOld["street"].ToString().Trim() != string.Empty)
                DrNew["Area"] = DrOld["street"].ToString().Trim() + " " + DrOld["area"].ToString().Trim();
            else
                DrNew["Area"] = DrOld["area"];

            if (DrOld["PostOffice"].ToString().Trim() != string.Empty)
                DrNew["Area"] = DrNew["Area"].ToString().Trim() + " " + DrOld["PostOffice"].ToString().Trim();

            // City comes before taluka; example: city C1 and taluka T1 give "C1 T1".
            if (DrOld["taluka"].ToString().Trim() != string.Empty)
                DrNew["City"] = DrOld["city"].ToString().Trim() + " " + DrOld["taluka"].ToString().Trim();
            else
                DrNew["City"] = DrOld["city"];

            DrNew["PinCode"] = DrOld["pin"];
            DrNew["District"] = DrOld["district"];
            // The old state is held as a name and the target as a code, so it is looked up through
            // ImportRocTran.GetStateCodeByName.
            DrNew["stateid"] = ImportRocTran.GetStateCodeByName(DrOld["state"].ToString());
            DrNew["country"] = DrOld["country"];

            // Only one phone is kept: phone1 when it is set, otherwise phone2 as it is, which may
            // itself be null or blank.
            if (DrOld["phone1"] != DBNull.Value && DrOld["phone1"].ToString().Trim() != "")
                DrNew["phone"] = DrOld["phone1"];
            else
                DrNew["phone"] = DrOld["phone2"];
            
            DrNew["mobile"] = DrOld["mobile"];
            DrNew["changedt"] = ImportRocTran.ParseDate(DrOld["changedt"]);
            sqlTbl_DirAddressDetail.Rows.Add(DrNew);
        }

        /// <summary>
        /// Renames the old bank columns onto the target ones, such as Bank to BankDetail, bankno to
        /// BankAccountNo and bankmicr to MICRCode, and turns the ECS flag into Y or N.
        /// </summary>
        private void ImportDirectorBankRow(DataRow DrOld)
        {
            DataRow DrNew = sqlTbl_DirBankDetail.NewRow();

            DrNew["ClientId"] = DrOld["sCodeForSave"];
            DrNew["DirectorId"] = DrOld["DirectorCode"];
            DrNew["BankId"] = DrOld["BankId"];
            DrNew["BankCity"] = DrOld["BankCity"];
            DrNew["BankDetail"] = DrOld["Bank"];
            DrNew["BankBsrCode"] = DrOld["bsr_code"];
            DrNew["BankAccountNo"] = DrOld["bankno"];
            DrNew["BankAddress"] = DrOld["bankad"];
            DrNew["MICRCode"] = DrOld["bankmicr"];

            // A null or blank ECS value becomes "N". Any other value goes through
            // Convert.ToBoolean. A value it cannot parse throws, and ImportDirectorBankInfo
            // then skips this bank row.
            if (DrOld["ecs"] != DBNull.Value && DrOld["ecs"].ToString().Trim() != "")
            {
                if (Convert.ToBoolean(DrOld["ecs"]) == true)
                    DrNew["ECS"] = "Y";
                else
                    DrNew["ECS"] = "N";
            }
            else
                DrNew["ECS"] = "N";

            DrNew["AccountType"] = DrOld["BankType"];
            DrNew["CardName"] = DrOld["Card"];
            DrNew["CardIssuedBy"] = DrOld["cardis"];
            DrNew["CardNo"] = DrOld["cardno"];
            DrNew["changedt"] = DrOld["changedt"];
            sqlTbl_DirBankDetail.Rows.Add(DrNew);
        }

        /// <summary>
        /// Id takes the director's client id from DirectorCode, and ClientId takes the company code
        /// passed in by ImportOtherDirshipDetail rather than the row's own sCodeForSave column.
        /// </summary>
        private void ImportOtherDirship(DataRow DrOld,string sCodeForSave)
        {
            DataRow DrNew = sqlTbl_OtherDirship.NewRow();
            DrNew["Id"] = DrOld["DirectorCode"];
            DrNew["ClientId"] = sCodeForSave;
            DrNew["CIN"] = DrOld["CIN"];
            DrNew["Name_cmp"] = DrOld["Name_cmp"];
            DrNew["Designation"] = DrOld["Designation"];
            DrNew["W_Prompt"] = DrOld["W_Prompt"];
            DrNew["W_Direct"] = DrOld["W_Direct"];
            DrNew["DOJ"] = ImportRocTran.ParseDate(DrOld["DOJ"]);
            sqlTbl_OtherDirship.Rows.Add(DrNew);
        }

        /// <summary>
        /// codeno takes NewCode, the client id FillOldRocInfo found in PmNam for the row's CodeNo;
        /// rows whose CodeNo had no match keep the blank value the query gave them. Comp_codeno
        /// takes the company code to save under.
        /// </summary>
        private void ImportDirector(DataRow DrOldDir,string sCodeForSave)
        {
            DataRow DrNewDir = sqlTbl_Dir.NewRow();
            DrNewDir["Id"] = DrOldDir["Id"];
            DrNewDir["codeno"] = DrOldDir["NewCode"];
            DrNewDir["Comp_codeno"] = sCodeForSave;
            DrNewDir["Bod_Res_Date"] = ImportRocTran.ParseDate(DrOldDir["Bod_Res_Date"]);
            DrNewDir["Share_Res_Date"] = ImportRocTran.ParseDate(DrOldDir["Share_Res_Date"]);
            DrNewDir["Tenure_from"] = ImportRocTran.ParseDate(DrOldDir["Tenure_from"]);
            DrNewDir["Tenure_to"] = ImportRocTran.ParseDate(DrOldDir["Tenure_to"]);
            DrNewDir["Effect_Date_app"] = ImportRocTran.ParseDate(DrOldDir["Effect_Date_app"]);
            DrNewDir["Designation"] = DrOldDir["Designation"];
            DrNewDir["Event_Type"] = DrOldDir["Event_Type"];
            DrNewDir["Date_of_Change"] = ImportRocTran.ParseDate(DrOldDir["Date_of_Change"]);
            DrNewDir["Reason_Change"] = DrOldDir["Reason_Change"];
            DrNewDir["alter_Din"] = DrOldDir["alter_Din"];
            DrNewDir["alter_Name"] = DrOldDir["alter_Name"];
            DrNewDir["Name_of_Co"] = DrOldDir["Name_of_Co"];
            DrNewDir["Rem_Mon_Year"] = DrOldDir["Rem_Mon_Year"];
            DrNewDir["Salary"] = DrOldDir["Salary"];
            DrNewDir["Preq"] = DrOldDir["Preq"];
            DrNewDir["others"] = DrOldDir["others"];
            DrNewDir["nTotal"] = DrOldDir["nTotal"];
            DrNewDir["other_term"] = DrOldDir["other_term"];
            DrNewDir["Is_FillForm32"] = DrOldDir["Is_FillForm32"];
            DrNewDir["Is_FillForm25c"] = DrOldDir["Is_FillForm25c"];
            DrNewDir["Mem_no"] = DrOldDir["Mem_no"];
            DrNewDir["DirCat_id"] = DrOldDir["DirCat_id"];

            // Takes off one leading "~" and one trailing "~" and keeps the inner separators. For
            // example, "~3~7~" becomes "3~7". A value that is only "~" becomes empty after the
            // first step and is stored empty. When the
            // source is null or blank, DirPost_id is left at its default.
            if (DrOldDir["DirPost_id"] != DBNull.Value && !DrOldDir["DirPost_id"].ToString().Trim().Equals(""))
            {
                string strDirPost = DrOldDir["DirPost_id"].ToString().Trim();
                if (strDirPost.Substring(0, 1).Equals("~"))
                {
                    strDirPost = strDirPost.Substring(1, strDirPost.Length - 1);
                }
                if (strDirPost.Length > 0 && strDirPost.Substring(strDirPost.Length - 1, 1).Equals("~"))
                {
                    strDirPost = strDirPost.Substring(0, strDirPost.Length - 1);
                }
                DrNewDir["DirPost_id"] = strDirPost;
            }

            DrNewDir["is_initDir"] = DrOldDir["is_initDir"];
            DrNewDir["Is_FullTime"] = DrOldDir["Is_FullTime"];
            DrNewDir["Is_memicsi"] = DrOldDir["Is_memicsi"];
            DrNewDir["AssFellow"] = DrOldDir["AssFellow"];
            sqlTbl_Dir.Rows.Add(DrNewDir);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes all five tables inside sqlT. Each step catches and logs its own errors, so later
        /// steps still run after one fails, and the method returns false if any step failed. Whether sqlT is
        /// committed is decided by the caller.
        /// </summary>
        public Boolean UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.ReportProgress(3, "Commiting Director Data");
            ImportInfo.WriteLog("Commiting Director Data", true);
            bUpdateFailed = false;

            // Each step runs even after an earlier one failed, and a failed step's delete may
            // already have run inside sqlT.
            UpdatePInfoDetail(sqlT);
            UpdateAddrsesDetail(sqlT);
            UpdateBankDetail(sqlT);
            UpdateAppCessDetail(sqlT);
            UpdateOtherDirshipDetail(sqlT);

            return !bUpdateFailed;
        }

        /// <summary>
        /// Replaces the bank rows of the imported companies by deleting every row whose ClientId is
        /// in ImportInfo.sPartyNewList and then inserting the rows built in memory.
        /// </summary>
        private void UpdateBankDetail(SqlTransaction sqlT)
        {
            try
            {
                // SqlClient refuses to run a command on a connection with an open transaction
                // unless the command's Transaction is that transaction, so both the adapter and
                // the delete command get sqlT.
                ImportInfo.AssignTransaction(sqlDa_DirBankDetail, sqlT);
    
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = ImportInfo.sqlConSoftware;
                cmd.Transaction = sqlT;
                // sPartyNewList is placed straight into the IN list, so it must already be a
                // comma-separated list of values in SQL form.
                cmd.CommandText = "delete from Tbl_Roc_DirectorsBankDetail Where ClientId IN (" + ImportInfo.sPartyNewList + ")";
                cmd.ExecuteNonQuery();

                // Update sends each Added row through the InsertCommand built in FillSQLInfo.
                sqlDa_DirBankDetail.Update(sqlTbl_DirBankDetail);
                ImportInfo.SetErrorTrack(sqlTbl_DirBankDetail);
            }
            catch (Exception ex)
            {
                bUpdateFailed = true;
                ImportInfo.WriteLog("Error Occured While Commiting Director Bank Information Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }

        /// <summary>
        /// Uses the same delete-then-insert pattern as UpdateBankDetail, for the address table.
        /// </summary>
        private void UpdateAddrsesDetail(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(sqlDa_DirAddressDetail, sqlT);
    
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = ImportInfo.sqlConSoftware;
                cmd.Transaction = sqlT;
                cmd.CommandText = "delete from Tbl_Roc_DirectorsAddressDetail Where ClientId IN (" + ImportInfo.sPartyNewList + ")";
                cmd.ExecuteNonQuery();

                sqlDa_DirAddressDetail.Update(sqlTbl_DirAddressDetail);
                ImportInfo.SetErrorTrack(sqlTbl_DirAddressDetail);
            }
            catch (Exception ex)
            {
                bUpdateFailed = true;
                ImportInfo.WriteLog("Error Occured While Commiting Director Permanent Information Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }

        /// <summary>
        /// Uses the same delete-then-insert pattern as UpdateBankDetail, for the person detail
        /// table.
        /// </summary>
        private void UpdatePInfoDetail(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(sqlDa_DirDetail, sqlT);

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = ImportInfo.sqlConSoftware;
                cmd.Transaction = sqlT;
                cmd.CommandText = "delete from Tbl_Roc_DirectorsDetail Where ClientId IN (" + ImportInfo.sPartyNewList + ")";
                cmd.ExecuteNonQuery();

                sqlDa_DirDetail.Update(sqlTbl_DirDetail);
                ImportInfo.SetErrorTrack(sqlTbl_DirDetail);
            }
            catch (Exception ex)
            {
                bUpdateFailed = true;
                ImportInfo.WriteLog("Error Occured While Commiting Director Permanent Information Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }

        /// <summary>
        /// Uses the same delete-then-insert pattern as UpdateBankDetail, for the other-directorship
        /// table.
        /// </summary>
        private void UpdateOtherDirshipDetail(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(sqlDa_OtherDirship, sqlT);

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = ImportInfo.sqlConSoftware;
                cmd.Transaction = sqlT;
                cmd.CommandText = "delete from Tbl_Roc_OtherDirectorShip Where ClientId IN (" + ImportInfo.sPartyNewList + ")";
                cmd.ExecuteNonQuery();

                sqlDa_OtherDirship.Update(sqlTbl_OtherDirship);
                ImportInfo.SetErrorTrack(sqlTbl_OtherDirship);
            }
            catch (Exception ex)
            {
                bUpdateFailed = true;
                ImportInfo.WriteLog("Error Occured While Commiting Director Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }

        /// <summary>
        /// The director table holds the company in Comp_Codeno, the column ImportDirector fills
        /// with the company code, so the delete filters on it instead of ClientId.
        /// </summary>
        private void UpdateAppCessDetail(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(sqlDa_Dir, sqlT);

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = ImportInfo.sqlConSoftware;
                cmd.Transaction = sqlT;
                cmd.CommandText = "delete from Tbl_Roc_Director Where Comp_Codeno IN (" + ImportInfo.sPartyNewList + ")";
                cmd.ExecuteNonQuery();

                sqlDa_Dir.Update(sqlTbl_Dir);
                ImportInfo.SetErrorTrack(sqlTbl_Dir);
            }
            catch (Exception ex)
            {
                bUpdateFailed = true;
                ImportInfo.WriteLog("Error Occured While Commiting Director Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }

        #endregion

        #region Fill New Roc Information

        /// <summary>
        /// For each target table, builds an adapter with a generated insert command and an empty
        /// DataTable holding the table's columns. SET FMTONLY ON makes SQL Server return only
        /// column metadata, so Fill creates the columns without reading existing rows.
        /// </summary>
        private void FillSQLInfo()
        {
            SqlConnection sqlC = ImportInfo.sqlConSoftware;

            // Closing and then opening leaves the connection open whatever state it was in, since
            // Close on a closed connection does nothing. The connection is then left open, and
            // UpdateData's commands do not open it themselves.
            sqlC.Close();
            sqlC.Open();
            
            SqlCommand cmd = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_Director; SET FMTONLY OFF;", sqlC);
            sqlDa_Dir = new SqlDataAdapter(cmd);
            sqlCBuilder_Dir = new SqlCommandBuilder(sqlDa_Dir);
            // GetInsertCommand(true) names each parameter after its column where it can.
            sqlDa_Dir.InsertCommand = sqlCBuilder_Dir.GetInsertCommand(true);
            // The table is named sqlTbl_DirAppCessInfo here; only its columns matter, because the
            // rows come from ImportDirector.
            sqlDa_Dir.Fill(sqlDs_Dir, "sqlTbl_DirAppCessInfo");
            if (sqlDs_Dir != null && sqlDs_Dir.Tables.Count > 0)
            {
                sqlTbl_Dir = sqlDs_Dir.Tables[0];
                dvSql_Dir = sqlTbl_Dir.DefaultView;
            }

            cmd = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_DirectorsDetail; SET FMTONLY OFF;", sqlC);
            sqlDa_DirDetail = new SqlDataAdapter(cmd);
            sqlCBuilder_DirDetail = new SqlCommandBuilder(sqlDa_DirDetail);
            sqlDa_DirDetail.InsertCommand = sqlCBuilder_DirDetail.GetInsertCommand(true);
            sqlDa_DirDetail.Fill(sqlDs_DirDetail, "sqlTbl_DirPInfo");
            if (sqlDs_DirDetail != null && sqlDs_DirDetail.Tables.Count > 0)
            {
                sqlTbl_DirDetail = sqlDs_DirDetail.Tables[0];
                dvSql_DirDetail = sqlTbl_DirDetail.DefaultView;
            }

            cmd = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_DirectorsBankDetail; SET FMTONLY OFF;", sqlC);
            sqlDa_DirBankDetail = new SqlDataAdapter(cmd);
            sqlCBuilder_DirBankDetail = new SqlCommandBuilder(sqlDa_DirBankDetail);
            sqlDa_DirBankDetail.InsertCommand = sqlCBuilder_DirBankDetail.GetInsertCommand(true);
            sqlDa_DirBankDetail.Fill(sqlDs_DirBankDetail, "sqlTbl_DirBankDetail");
            if (sqlDs_DirBankDetail != null && sqlDs_DirBankDetail.Tables.Count > 0)
            {
                sqlTbl_DirBankDetail = sqlDs_DirBankDetail.Tables[0];
                dvSql_DirBankDetail = sqlTbl_DirBankDetail.DefaultView;
            }

            cmd = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_DirectorsAddressDetail; SET FMTONLY OFF;", sqlC);
            sqlDa_DirAddressDetail = new SqlDataAdapter(cmd);
            sqlCBuilder_DirAddressDetail = new SqlCommandBuilder(sqlDa_DirAddressDetail);
            sqlDa_DirAddressDetail.InsertCommand = sqlCBuilder_DirAddressDetail.GetInsertCommand(true);
            sqlDa_DirAddressDetail.Fill(sqlDs_DirAddressDetail, "sqlTbl_DirAddressDetail");
            if (sqlDs_DirAddressDetail != null && sqlDs_DirAddressDetail.Tables.Count > 0)
            {
                sqlTbl_DirAddressDetail = sqlDs_DirAddressDetail.Tables[0];
                dvSql_DirAddressDetail = sqlTbl_DirAddressDetail.DefaultView;
            }

            cmd = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_OtherDirectorShip; SET FMTONLY OFF;", sqlC);
            sqlDa_OtherDirship = new SqlDataAdapter(cmd);
            sqlCBuilder_OtherDirship = new SqlCommandBuilder(sqlDa_OtherDirship);
            sqlDa_OtherDirship.InsertCommand = sqlCBuilder_OtherDirship.GetInsertCommand(true);
            sqlDa_OtherDirship.Fill(sqlDs_OtherDirship, "sqlTbl_OtherDirship");
            if (sqlDs_OtherDirship != null && sqlDs_OtherDirship.Tables.Count > 0)
            {
                sqlTbl_OtherDirship = sqlDs_OtherDirship.Tables[0];
                dvSql_OtherDirship = sqlTbl_OtherDirship.DefaultView;
            }
        }

        #endregion

        #region Fill CalriMex old data

        /// <summary>
        /// Reads the old data for every company in the import log. Each distinct director CodeNo
        /// from tblDirector is resolved to its newest client id in PmNam, and that id's name, type
        /// 7 address and bank rows are collected. Partners of the company client in pmprt that were
        /// not found as directors are collected the same way. Rows of each kind from all companies
        /// go into one table, tagged with sCodeForImport, sCodeForSave and DirectorCode.
        /// </summary>
        private void FillOldRocInfo()
        {
            ImportInfo.ReportProgress(1, "Retrieving Director Data From Old Roc Software...");
            System.Data.OleDb.OleDbDataAdapter DbAdap = null;
            System.Data.OleDb.OleDbDataAdapter MasterDbAdap = null;
            DataSet ds = new DataSet();
            DataSet tmpDS = new DataSet();
            DataSet dsTmpMaster = new DataSet();

            DataSet dsOtherDir = new DataSet();

            DataTable dtDirector = null;
            DataTable dtDirectorDetail = null;
            DataTable dtDirectorAddress = null;
            DataTable dtDirectorBank = null;
            DataTable dtOtherDirship = null;

            string sPath = ImportInfo.sSoftwareOldPath;
            if (!sPath.EndsWith("\\"))
                sPath = sPath + "\\";
            System.Data.OleDb.OleDbConnection ConOleDb = ImportCommonFunctions.GetMDBConn(sPath + "\\Database\\Master\\MiriTro\\RocMaster.Roc", ImportRocTran.RocPassword);

            System.Data.OleDb.OleDbConnection ConOleDbMaster = ImportCommonFunctions.GetMDBConn(sPath + "\\Database\\Master\\Master.cod", ImportRocTran.RocPassword);

            ConOleDb.Open();
            ConOleDbMaster.Open();

            // NewCode is an extra column that starts blank and is later set to the director's
            // client id; sPartyOldList goes straight into the IN list.
            DbAdap = new System.Data.OleDb.OleDbDataAdapter("Select *,'' as NewCode From tblDirector Where Comp_CodeNo In(" + ImportInfo.sPartyOldList + ")", ConOleDb);

            DbAdap.Fill(ds, "tblDirector");
            if (ds != null && ds.Tables.Contains("tblDirector"))
            {
                dtDirector = ds.Tables["tblDirector"];
                DView_RocOld_Director = dtDirector.DefaultView;
            }

            // With ConOleDb closed, each later Fill on it opens the connection for that query and
            // closes it again.
            ConOleDb.Close();

            // Each import-log row is one company; these locals hide the fields of the same names.
            foreach (DataRow drImp in ImportInfo.tblImportLog.Rows)
            {
                string sCodeForImport = drImp["sCodeForImport"].ToString();
                string sCodeForSave = drImp["sCodeForSave"].ToString();

                DView_RocOld_Director.RowFilter = "";

                tmpDS = new DataSet();
                // Distinct gives each director of this company once, even when it has several rows
                // in tblDirector.
                DbAdap = new System.Data.OleDb.OleDbDataAdapter("Select Distinct CodeNo From tblDirector Where Comp_CodeNo ='" + EscapeSqlText(sCodeForImport) + "'", ConOleDb);
                DbAdap.Fill(tmpDS, "tblDirectorList");

                string sDirectorList = string.Empty;

                foreach (DataRow dr in tmpDS.Tables["tblDirectorList"].Rows)
                {
                    dsTmpMaster = new DataSet();
                    // The highest nameid wins when a CodeNo has several PmNam rows; a CodeNo with
                    // none is left out of the list, and its tblDirector rows keep a blank NewCode.
                    MasterDbAdap = new System.Data.OleDb.OleDbDataAdapter("Select Top 1 ClientId From PmNam Where CodeNo='" + EscapeSqlText(dr["CodeNo"]) + "' Order By nameid Desc", ConOleDbMaster);
                    MasterDbAdap.Fill(dsTmpMaster, "tblDirectorList");

                    if (dsTmpMaster.Tables.Contains("tblDirectorList") && dsTmpMaster.Tables["tblDirectorList"].Rows.Count > 0)
                    {
                        Int32 iClientId = Convert.ToInt32(dsTmpMaster.Tables[0].Rows[0][0]);
                        sDirectorList = sDirectorList + iClientId + ",";
                        // Narrows the view to this director's rows in this company, so only those
                        // get the new id.
                        DView_RocOld_Director.RowFilter = "CodeNo='" + EscapeSqlText(dr["CodeNo"]) + "' And Comp_codeno='" + EscapeSqlText(sCodeForImport) + "'";
                        for (int i = 0; i < DView_RocOld_Director.Count; i++)
                        {
                            DView_RocOld_Director[i]["NewCode"] = iClientId.ToString();
                        }
                        DView_RocOld_Director.Table.AcceptChanges();

                        // Here DirectorCode is a quoted literal and so is text. Repeated Fill
                        // calls with the same table name append rows, so the pmnam table gathers
                        // rows of all companies.
                        DbAdap = new System.Data.OleDb.OleDbDataAdapter("SELECT '" + EscapeSqlText(sCodeForImport) + "' as sCodeForImport,'" + EscapeSqlText(sCodeForSave) + "' as sCodeForSave,'" + iClientId + "' as DirectorCode,* FROM pmnam WHERE ClientId = " + iClientId + " Order By NameId", ConOleDbMaster);
                        DbAdap.Fill(ds, "pmnam");
                        
                        // Only addresses of type 7 are read, the same type GetDirectorMailId looks
                        // up.
                        DbAdap = new System.Data.OleDb.OleDbDataAdapter("SELECT '" + EscapeSqlText(sCodeForImport) + "' as sCodeForImport,'" + EscapeSqlText(sCodeForSave) + "' as sCodeForSave,'" + iClientId + "' as DirectorCode,* FROM pmadd WHERE ClientId = " + iClientId + " And AddressTyp= 7 Order By AddressId", ConOleDbMaster);
                        DbAdap.Fill(ds, "pmadd");
                        
                        DbAdap = new System.Data.OleDb.OleDbDataAdapter("SELECT '" + EscapeSqlText(sCodeForImport) + "' as sCodeForImport,'" + EscapeSqlText(sCodeForSave) + "' as sCodeForSave,'" + iClientId + "' as DirectorCode,* FROM pmbnk WHERE ClientId = " + iClientId + " Order By BankId", ConOleDbMaster);
                        DbAdap.Fill(ds, "pmbnk");
                    }
                }

                // Removes the trailing comma from the id list; for example ids 5 and 9 build
                // "5,9," and leave "5,9".
                if (sDirectorList.Length > 0 && sDirectorList.Substring(sDirectorList.Length - 1, 1).Equals(","))
                {
                    sDirectorList = sDirectorList.Substring(0, sDirectorList.Length - 1);
                }

                DataTable dtOtherDirs = new DataTable("TblOtherDirs");
                // Without resolved directors the NOT IN clause is left out, because an empty IN
                // list is not valid SQL.
                if (sDirectorList == string.Empty)
                {
                    // The company itself is found in Pmnam by its old code, and its partners in
                    // pmprt become the extra people to import.
                    DbAdap = new System.Data.OleDb.OleDbDataAdapter("SELECT Distinct PartnerId FROM pmprt WHERE ClientId=(Select Top 1 ClientId From Pmnam Where CodeNo='" + EscapeSqlText(sCodeForImport) + "')", ConOleDbMaster);
                }
                else
                {
                    DbAdap = new System.Data.OleDb.OleDbDataAdapter("SELECT Distinct PartnerId FROM pmprt WHERE ClientId=(Select Top 1 ClientId From Pmnam Where CodeNo='" + EscapeSqlText(sCodeForImport) + "') And PartnerId Not In(" + sDirectorList + ")", ConOleDbMaster);
                }
                DbAdap.Fill(dtOtherDirs);

                foreach (DataRow dr in dtOtherDirs.Rows)
                {
                    // For these partners DirectorCode is the ClientId column itself; in pmadd and
                    // pmbnk it comes from a subquery on pmnam with the same client id.
                    DbAdap = new System.Data.OleDb.OleDbDataAdapter("SELECT '" + EscapeSqlText(sCodeForImport) + "' as sCodeForImport,'" + EscapeSqlText(sCodeForSave) + "' as sCodeForSave,ClientId as DirectorCode,* FROM pmnam WHERE ClientId = " + dr["PartnerId"] + " Order By NameId", ConOleDbMaster);
                    DbAdap.Fill(ds, "pmnam");

                    DbAdap = new System.Data.OleDb.OleDbDataAdapter("SELECT '" + EscapeSqlText(sCodeForImport) + "' as sCodeForImport,'" + EscapeSqlText(sCodeForSave) + "' as sCodeForSave,(Select top 1 ClientId from pmnam b where b.clientid = a.clientid) as DirectorCode,a.* FROM pmadd a WHERE a.ClientId = " + dr["PartnerId"] + " And a.AddressTyp= 7 Order By a.AddressId", ConOleDbMaster);
                    DbAdap.Fill(ds, "pmadd");

                    DbAdap = new System.Data.OleDb.OleDbDataAdapter("SELECT '" + EscapeSqlText(sCodeForImport) + "' as sCodeForImport,'" + EscapeSqlText(sCodeForSave) + "' as sCodeForSave,(Select top 1 ClientId from pmnam b where b.clientid = a.clientid) as DirectorCode,a.* FROM pmbnk a WHERE a.ClientId = " + dr["PartnerId"] + " Order By a.BankId", ConOleDbMaster);
                    DbAdap.Fill(ds, "pmbnk");
                }

                // Other-directorship rows are read only for directors resolved from tblDirector,
                // not for the extra partners, and they go into the separate dsOtherDir.
                if (sDirectorList != string.Empty)
                {
                    DbAdap = new System.Data.OleDb.OleDbDataAdapter("SELECT '" + EscapeSqlText(sCodeForImport) + "' as sCodeForImport,'" + EscapeSqlText(sCodeForSave) + "' as sCodeForSave,ClientId as DirectorCode,* FROM OtherDirectorShip WHERE ClientId In(" + sDirectorList + ")", ConOleDbMaster);
                    DbAdap.Fill(dsOtherDir, "OtherDirectorShip");
                }
            }

            // Leaves the director view unfiltered for the Count check in ImportAppCessDetail.
            DView_RocOld_Director.RowFilter = "";
            dtDirectorDetail = ds.Tables["pmnam"];
            dtDirectorAddress = ds.Tables["pmadd"];
            dtDirectorBank = ds.Tables["pmbnk"];

            // A kind of row that was never queried has no table in ds, so its view stays null and
            // the matching import loop does nothing.
            if (dtDirectorDetail != null)
                DView_RocOld_DirectorDetail = dtDirectorDetail.DefaultView;
            if (dtDirectorAddress != null)
                DView_RocOld_DirectorAddressDetail = dtDirectorAddress.DefaultView;
            if (dtDirectorBank != null)
                DView_RocOld_DirectorBankDetail = dtDirectorBank.DefaultView;
            if (dsOtherDir != null && dsOtherDir.Tables.Contains("OtherDirectorShip"))
            {
                dtOtherDirship = dsOtherDir.Tables["OtherDirectorShip"];
                DView_RocOld_OtherDirship = dtOtherDirship.DefaultView;
            }
            
            ConOleDb.Close();
            ConOleDbMaster.Close();
        }

        #endregion
    }
}
