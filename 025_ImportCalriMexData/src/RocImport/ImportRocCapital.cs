/*
 * Copies share-capital records for each party in the import log from that party's member file,
 * read over OLE DB with ImportRocTran.RocPassword, into five SQL Server tables. Import first reads
 * the empty target schemas and builds their insert commands, then loads every party's source
 * tables into shared DataSets, each row tagged with the party's import and save codes. It then
 * maps authorised, issued and subscribed rows into the in-memory target tables. Each subscription
 * row also yields a header row per application, a member link, a transfer parent and, for some
 * payment kinds, a paid-by row. UpdateData must run after Import: inside the caller's transaction
 * it deletes the listed clients' rows and inserts the built ones, and it reports any failure
 * through a flag.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;


using System.Windows.Forms;
using System.IO;

using ImportCalriMexData;

namespace ImportCalriMexData.RocImport
{
    class ImportRocCapital
    {
        #region Variables

        /// <summary>
        /// Target-side DataSets: FillSQLInfo fills each one with an empty table that has the SQL
        /// Server schema, and the Import*Row methods add new rows to those tables.
        /// </summary>
        DataSet sqlDs_Auth = new DataSet();
        DataSet sqlDs_Issue = new DataSet();
        DataSet sqlDs_Subs = new DataSet();
        DataSet sqlDs_SubsDetail = new DataSet();
        DataSet sqlDs_ShareTRan = new DataSet();
        DataSet sqlDs_PaidOther = new DataSet();

        /// <summary>
        /// Set by FillSQLInfo to the first table of the matching DataSet; the adapters later insert
        /// these tables' Added rows.
        /// </summary>
        DataTable sqlTbl_Auth;
        DataTable sqlTbl_Issue;
        DataTable sqlTbl_Subs;
        DataTable sqlTbl_SubsDetail;
        DataTable sqlTbl_ShareTRan;
        DataTable sqlTbl_PaidOther;

        /// <summary>
        /// Source-side DataSets that gather rows from every party's file, because FillOldRocInfo
        /// fills the same named table once per party.
        /// </summary>
        DataSet DSet_Auth = new DataSet();
        DataSet DSet_Issue = new DataSet();
        DataSet DSet_Subs = new DataSet();
        DataSet DSet_SubsDetail = new DataSet();
        DataSet DSet_ShareTRan = new DataSet();
        DataSet DSet_PaidOther = new DataSet();
        DataSet DSet_MemberDetail = new DataSet();

        /// <summary>
        /// Replaced in Import by the gathered source tables, when the source table exists.
        /// </summary>
        DataTable Tbl_RocOld_Auth = new DataTable();
        DataTable Tbl_RocOld_Issue = new DataTable();
        DataTable Tbl_RocOld_Subs = new DataTable();
        DataTable Tbl_RocOld_ShareTRan = new DataTable();
        DataTable Tbl_RocOld_PaidOther = new DataTable();
        DataTable Tbl_RocOld_MemberDetail = new DataTable();

        /// <summary>
        /// Views on the source tables; the row methods set RowFilter on these views to look up
        /// related rows by party code and key.
        /// </summary>
        DataView DView_RocOld_Auth;
        DataView DView_RocOld_Issue;
        DataView DView_RocOld_Subs;
        DataView DView_RocOld_SubsDetail;
        DataView DView_RocOld_ShareTRan;
        DataView DView_RocOld_PaidOther;
        DataView DView_RocOld_MemberDetail;


        DataView dvSql_Auth;
        DataView dvSql_Issue;
        DataView dvSql_Subs;
        DataView dvSql_SubsDetail;
        DataView dvSql_ShareTRan;
        DataView dvSql_PaidOther;


        /// <summary>
        /// Adapters whose insert commands come from the command builders below; UpdateData's steps
        /// use them to write the built rows.
        /// </summary>
        SqlDataAdapter sqlDa_Auth;
        SqlDataAdapter sqlDa_Issue;
        SqlDataAdapter sqlDa_Subs;
        SqlDataAdapter sqlDa_SubsDetail;
        SqlDataAdapter sqlDa_ShareTRan;
        SqlDataAdapter sqlDa_PaidOther;

        SqlCommandBuilder sqlCBuilder_Auth;
        SqlCommandBuilder sqlCBuilder_Issue;
        SqlCommandBuilder sqlCBuilder_Subs;
        SqlCommandBuilder sqlCBuilder_SubsDetail;
        SqlCommandBuilder sqlCBuilder_ShareTRan;
        SqlCommandBuilder sqlCBuilder_PaidOther;

        /// <summary>
        /// Codes of the party being read; FillOldRocInfo overwrites them for each import-log row.
        /// </summary>
        string sCodeForImport;
        string sCodeForSave;
        /// <summary>
        /// Cleared at the start of UpdateData and set by any Update* step that throws, so one
        /// failure marks the whole commit as failed.
        /// </summary>
        bool bUpdateFailed;

        #endregion Variables

        #region Import

        /// <summary>
        /// The order matters: the target tables must exist before rows are built, and every party's
        /// source rows must be loaded before the source views are bound and walked.
        /// </summary>
        public void Import()
        {
            ImportInfo.WriteLog("Importing Capital Data", true);
            ImportInfo.ReportProgress(3, "Reading Table Structure");
            // Must come first, because ImportAuthRow, ImportIssueRow and ImportSubsRow call NewRow
            // on the tables this sets.
            FillSQLInfo();

            ImportInfo.ReportProgress(3, "Reading Capital Data");

            // Each log row names one party; its rows are appended to the shared source DataSets,
            // so later filters tell parties apart by sCodeForImport.
            foreach (DataRow Dr in ImportInfo.tblImportLog.Rows)
            {
                FillOldRocInfo(Dr);
            }


            if (DSet_Auth != null)
            {
                // A source table exists only if at least one party's file was found and filled;
                // otherwise the field keeps its empty table and the view stays unset.
                if (DSet_Auth.Tables.Contains("tblShareCapital"))
                {
                    Tbl_RocOld_Auth = DSet_Auth.Tables["tblShareCapital"];
                    DView_RocOld_Auth = Tbl_RocOld_Auth.DefaultView;
                }
            }

            if (DSet_Issue != null)
            {
                if (DSet_Issue.Tables.Contains("tblIssuedCapital"))
                {
                    Tbl_RocOld_Issue = DSet_Issue.Tables["tblIssuedCapital"];
                    DView_RocOld_Issue = Tbl_RocOld_Issue.DefaultView;
                }
            }
            if (DSet_Subs != null)
            {
                if (DSet_Subs.Tables.Contains("tblApplication"))
                {
                    Tbl_RocOld_Subs = DSet_Subs.Tables["tblApplication"];
                    DView_RocOld_Subs = Tbl_RocOld_Subs.DefaultView;
                }
            }
            if (DSet_PaidOther != null)
            {
                if (DSet_PaidOther.Tables.Contains("tblPaidOther"))
                {
                    Tbl_RocOld_PaidOther = DSet_PaidOther.Tables["tblPaidOther"];
                    DView_RocOld_PaidOther = Tbl_RocOld_PaidOther.DefaultView;
                }
            }
            if (DSet_ShareTRan != null)
            {
                if (DSet_ShareTRan.Tables.Contains("tblTransfershare"))
                {
                    Tbl_RocOld_ShareTRan = DSet_ShareTRan.Tables["tblTransfershare"];
                    DView_RocOld_ShareTRan = Tbl_RocOld_ShareTRan.DefaultView;
                }
            }
            if (DSet_MemberDetail != null)
            {
                if (DSet_MemberDetail.Tables.Contains("tblMemberDetail"))
                {
                    Tbl_RocOld_MemberDetail = DSet_MemberDetail.Tables["tblMemberDetail"];
                    DView_RocOld_MemberDetail = Tbl_RocOld_MemberDetail.DefaultView;
                }
            }

            ImportInfo.ReportProgress(3, "Importing Capital Data");

            // ImportSubs runs last because it looks up issued-capital and member rows through the
            // views bound above. Each step catches and logs its own errors, so one failing step
            // does not stop the ones after it.
            ImportAuth();
            ImportIssue();
            ImportSubs();

            ImportInfo.WriteLog("Capital Import Completed", true);
            
        }
        /// <summary>
        /// Reads only the column layout of each target table and prepares an adapter that can
        /// insert into it.
        /// </summary>
        private void FillSQLInfo()
        {
            string strQry = "";
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            // Closing before opening makes Open work whether the shared connection was left open
            // or closed; the connection stays open for the Fill calls below.
            sqlCon.Close();
            sqlCon.Open();

            //To Fill  Authorised Capital Table
            strQry = "SET FMTONLY ON; Select * From Tbl_Roc_Capital_Authorised; SET FMTONLY OFF;";
            // With SET FMTONLY ON the server returns metadata and no rows, so Fill creates an
            // empty table with the target columns, and the command builder can derive an INSERT
            // from the SELECT.
            SqlCommand sqlCmd_Auth = new SqlCommand(strQry, sqlCon);
            sqlDa_Auth = new SqlDataAdapter(sqlCmd_Auth);
            sqlCBuilder_Auth = new SqlCommandBuilder(sqlDa_Auth);
            // Passing true makes the generated parameter names follow the column names.
            sqlDa_Auth.InsertCommand = sqlCBuilder_Auth.GetInsertCommand(true);
            sqlDa_Auth.Fill(sqlDs_Auth, "sqlTbl_Auth");
            if (sqlDs_Auth != null)
            {
                if (sqlDs_Auth.Tables.Count > 0)
                {
                    sqlTbl_Auth = sqlDs_Auth.Tables[0];
                    dvSql_Auth = sqlTbl_Auth.DefaultView;
                }
            }


            //To Fill  Issued Capital Table
            strQry = "SET FMTONLY ON; Select * From Tbl_Roc_Capital_Issued; SET FMTONLY OFF;";
            SqlCommand sqlCmd_Issue = new SqlCommand(strQry, sqlCon);
            sqlDa_Issue = new SqlDataAdapter(sqlCmd_Issue);
            sqlCBuilder_Issue = new SqlCommandBuilder(sqlDa_Issue);
            sqlDa_Issue.InsertCommand = sqlCBuilder_Issue.GetInsertCommand(true);
            sqlDa_Issue.Fill(sqlDs_Issue, "sqlTbl_Issue");
            if (sqlDs_Issue != null)
            {
                if (sqlDs_Issue.Tables.Count > 0)
                {
                    sqlTbl_Issue = sqlDs_Issue.Tables[0];
                    dvSql_Issue = sqlTbl_Issue.DefaultView;
                }
            }

            //To Fill Subscribed Capital Table
            strQry = "SET FMTONLY ON; Select * From Tbl_Roc_Capital_Subscribed; SET FMTONLY OFF;";
            SqlCommand sqlCmd_Subs = new SqlCommand(strQry, sqlCon);
            sqlDa_Subs = new SqlDataAdapter(sqlCmd_Subs);
            sqlCBuilder_Subs = new SqlCommandBuilder(sqlDa_Subs);
            sqlDa_Subs.InsertCommand = sqlCBuilder_Subs.GetInsertCommand(true);
            sqlDa_Subs.Fill(sqlDs_Subs, "sqlTbl_Subs");
            if (sqlDs_Subs != null)
            {
                if (sqlDs_Subs.Tables.Count > 0)
                {
                    sqlTbl_Subs = sqlDs_Subs.Tables[0];
                    dvSql_Subs = sqlTbl_Subs.DefaultView;
                }
            }

            //To Fill  Subscribed Detail Capital Table
            strQry = "SET FMTONLY ON; Select * From Tbl_Roc_Capital_SubscribedDetail; SET FMTONLY OFF;";
            SqlCommand sqlCmd_SubsDetail = new SqlCommand(strQry, sqlCon);
            sqlDa_SubsDetail = new SqlDataAdapter(sqlCmd_SubsDetail);
            sqlCBuilder_SubsDetail = new SqlCommandBuilder(sqlDa_SubsDetail);
            sqlDa_SubsDetail.InsertCommand = sqlCBuilder_SubsDetail.GetInsertCommand(true);
            sqlDa_SubsDetail.Fill(sqlDs_SubsDetail, "sqlTbl_SubsDetail");
            if (sqlDs_SubsDetail != null)
            {
                if (sqlDs_SubsDetail.Tables.Count > 0)
                {
                    sqlTbl_SubsDetail = sqlDs_SubsDetail.Tables[0];
                    dvSql_SubsDetail = sqlTbl_SubsDetail.DefaultView;
                }
            }

            //To Fill  Subscribed Paid Other Capital Table
            strQry = "SET FMTONLY ON; Select * From Tbl_Roc_Capital_SubscribedDetailofPaidBy; SET FMTONLY OFF;";
            SqlCommand sqlCmd_PaidOther = new SqlCommand(strQry, sqlCon);
            sqlDa_PaidOther = new SqlDataAdapter(sqlCmd_PaidOther);
            sqlCBuilder_PaidOther = new SqlCommandBuilder(sqlDa_PaidOther);
            sqlDa_PaidOther.InsertCommand = sqlCBuilder_PaidOther.GetInsertCommand(true);
            sqlDa_PaidOther.Fill(sqlDs_PaidOther, "sqlTbl_PaidOther");
            if (sqlDs_PaidOther != null)
            {
                if (sqlDs_PaidOther.Tables.Count > 0)
                {
                    sqlTbl_PaidOther = sqlDs_PaidOther.Tables[0];
                    dvSql_PaidOther = sqlTbl_PaidOther.DefaultView;
                }
            }

        }
        /// <summary>
        /// Loads one party's capital tables from its own database file into the shared source
        /// DataSets.
        /// </summary>
        private void FillOldRocInfo(DataRow Dr)
        {
            sCodeForImport = Dr["sCodeForImport"].ToString();
            sCodeForSave = Dr["sCodeForSave"].ToString();
            ImportInfo.ReportProgress(1, "Retrieving Capital Data From Old Roc Software For Party : " + sCodeForImport);

            OleDbDataAdapter oleDa = null;

            string sPath = ImportInfo.sSoftwareOldPath;
            // Adds a trailing backslash when the configured path lacks one before the relative
            // file path is joined.
            if (!sPath.EndsWith("\\"))
            {
                sPath = sPath + "\\";
            }

            string strSouceDBPath = sPath + "\\Database\\MiriTro\\Member\\" + sCodeForImport + "_Mem.Roc";
            // A party without a member file is skipped silently and contributes no capital rows.
            if (!File.Exists(strSouceDBPath))
            {
                return;
            }
            OleDbConnection oleConSrc = ImportCommonFunctions.GetMDBConn(strSouceDBPath, ImportRocTran.RocPassword);
            oleConSrc.Open();
            // The finally block closes the file connection even when a Fill throws; the exception
            // itself still reaches Import.
            try
            {

            // The codes are embedded as string literals in each SELECT, so single quotes are
            // doubled to keep the SQL valid.
            string sImportLiteral = sCodeForImport.Replace("'", "''");
            string sSaveLiteral = sCodeForSave.Replace("'", "''");

            //Fill Data Set Tables
            oleDa = new OleDbDataAdapter("Select '" + sImportLiteral + "' as sCodeForImport,'" + sSaveLiteral + "' as sCodeForSave,* From tblShareCapital", oleConSrc);
            oleDa.Fill(DSet_Auth, "tblShareCapital");

            oleDa = new OleDbDataAdapter("Select '" + sImportLiteral + "' as sCodeForImport,'" + sSaveLiteral + "' as sCodeForSave,* From tblIssuedCapital", oleConSrc);
            oleDa.Fill(DSet_Issue, "tblIssuedCapital");

            // Joins each application to its issue to get the share Type, and orders by Type,
            // App_no and Id; ImportSubs needs that grouping to number applications.
            oleDa = new OleDbDataAdapter("Select '" + sImportLiteral + "' as sCodeForImport,'" + sSaveLiteral + "' as sCodeForSave,Type,tblApplication.* From tblApplication,tblIssuedCapital where Issue_id=tblIssuedCapital.id order by Type,App_no,tblApplication.Id", oleConSrc);
            oleDa.Fill(DSet_Subs, "tblApplication");

            oleDa = new OleDbDataAdapter("Select '" + sImportLiteral + "' as sCodeForImport,'" + sSaveLiteral + "' as sCodeForSave,* From tblPaidOther", oleConSrc);
            oleDa.Fill(DSet_PaidOther, "tblPaidOther");

            oleDa = new OleDbDataAdapter("Select '" + sImportLiteral + "' as sCodeForImport,'" + sSaveLiteral + "' as sCodeForSave,* From tblTransfershare", oleConSrc);
            oleDa.Fill(DSet_ShareTRan, "tblTransfershare");

            oleDa = new OleDbDataAdapter("Select '" + sImportLiteral + "' as sCodeForImport,'" + sSaveLiteral + "' as sCodeForSave,* From tblMemberDetail", oleConSrc);
            oleDa.Fill(DSet_MemberDetail, "tblMemberDetail");

            }
            finally
            {
                oleConSrc.Close();
            }
           

        }
        /// <summary>
        /// Copies each authorised-capital row; the first row that throws ends the loop, and the
        /// error is logged without rethrowing.
        /// </summary>
        private void ImportAuth()
        {
            try
            {
                for (int I = 0; I < DView_RocOld_Auth.Count; I++)
                {
                    ImportAuthRow(DView_RocOld_Auth[I].Row);
                }
                
            }
            catch (Exception ex)
            {
                ImportInfo.WriteLog("Error While Importing Authorised Capital", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }
        /// <summary>
        /// Copies each issued-capital row; as in ImportAuth, one exception ends the loop and is
        /// only logged.
        /// </summary>
        private void ImportIssue()
        {
            try
            {
                for (int I = 0; I < DView_RocOld_Issue.Count; I++)
                {
                    ImportIssueRow(DView_RocOld_Issue[I].Row);
                }
                
            }
            catch (Exception ex)
            {
                ImportInfo.WriteLog("Error While Importing Issue Capital", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }
        /// <summary>
        /// Walks the application rows in view order and gives each application a subscription
        /// number, SubId, that starts again for each party and each share type.
        /// </summary>
        private void ImportSubs()
        {
            try
            {
                // PreApp_no holds the previous row's App_no, and PreType starts at -1 so the first
                // row always counts as a type change.
                int PreApp_no = 0;
                int PreType = -1;
                string PreCodeForImport = "";
                int SubId=0;

                for (int I = 0; I < DView_RocOld_Subs.Count; I++)
                {
                    DataRow DrOld = DView_RocOld_Subs[I].Row;

                    // A new party resets all counters. Rows stay grouped by party because each
                    // party's rows were appended as one block.
                    if (PreCodeForImport != DrOld["sCodeForImport"].ToString())
                    {
                        PreType = -1;
                        SubId = 0;
                        PreApp_no = 0;
                        PreCodeForImport = DrOld["sCodeForImport"].ToString();
                    }

                    // A new share type restarts the numbering. For example, rows (Type 0, App 1),
                    // (0, 1), (0, 2), (1, 1) get SubIds 1, 1, 2 and 1.
                    if (PreType != Convert.ToInt32(DrOld["Type"]))
                    {
                        SubId = 0;
                        PreApp_no = 0;
                        PreType=Convert.ToInt32(DrOld["Type"]);
                    }

                    // After a reset PreApp_no is 0, so the first application gets SubId 1; an
                    // App_no of 0 right after a reset matches that value and is not counted.
                    if (PreApp_no != Convert.ToInt32(DrOld["App_no"]))
                    {
                        SubId++;
                    }

                    // The value passed is the previous App_no, not yet updated, so ImportSubsRow
                    // can tell whether this row starts a new application and needs a header row.
                    ImportSubsRow(DView_RocOld_Subs[I].Row, PreApp_no, SubId);

                    // Updated only after the call, for the reason given at the call.
                    if (PreApp_no != Convert.ToInt32(DrOld["App_no"]))
                    {
                        PreApp_no = Convert.ToInt32(DrOld["App_no"]);
                    }
                }
            }
            catch (Exception ex)
            {
                ImportInfo.WriteLog("Error While Importing Subsribed Capital", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }


        /// <summary>
        /// Maps one authorised-capital row; Id is kept from the source, ClientId takes the party's
        /// save code, and the resolution date goes through ImportRocTran.ParseDate.
        /// </summary>
        private void ImportAuthRow(DataRow DrOld)
        {
            DataRow Dr = sqlTbl_Auth.NewRow();
            Dr["Id"] = DrOld["Id"];
            Dr["ClientId"] = DrOld["sCodeForSave"];
            Dr["Date_of_Res"] = ImportRocTran.ParseDate(DrOld["Date_ofRes"]);
            Dr["Share_Type"] = DrOld["Type"];
            Dr["No_of_Share"] = DrOld["No_of_share"];
            Dr["Nominal_value"] = DrOld["Nominal_value"];
            // Row_Index is the source Id minus one, as a string; for example Id 5 gives "4". A
            // non-numeric Id throws, which ends ImportAuth's loop.
            Dr["Row_Index"] =Convert.ToString(Convert.ToInt32(DrOld["Id"].ToString()) - 1);
            sqlTbl_Auth.Rows.Add(Dr);
        }

        /// <summary>
        /// Maps one issued-capital row, changing the negative-price and issue-type values as shown
        /// below and setting the second-call columns to zero.
        /// </summary>
        private void ImportIssueRow(DataRow DrOld)
        {
            DataRow Dr = sqlTbl_Issue.NewRow();
            Dr["Id"] = DrOld["Id"];
            Dr["ClientId"] = DrOld["sCodeForSave"];
            Dr["Date_of_Issue"] = ImportRocTran.ParseDate(DrOld["Date_of_Issue"]);
            Dr["Share_Type"] = DrOld["Type"];
            Dr["Nominal_value"] = DrOld["Nominal_value"];
            Dr["No_of_Share"] = DrOld["No_of_share"];


            // A negative Issued_at is stored as "0". Convert.ToInt16 throws on values outside
            // -32768 to 32767, which ends ImportIssue's loop.
            if (Convert.ToInt16(DrOld["Issued_at"]) >=0)
            {
                Dr["Issue_at"] = DrOld["Issued_at"];
            }
            else
            {
                Dr["Issue_at"] ="0";
            }
            Dr["Premium_or_Discount"] = DrOld["Issued_amtPer"];
            // Source Type "0" maps to issue type "1"; any other Type maps to "4".
            if (DrOld["Type"].ToString() == "0")
            {
                Dr["Type_of_Issue"] = "1";
            }
            else
            {
                Dr["Type_of_Issue"] = "4";
            }


            Dr["App_Nominal_value"] = DrOld["App_Nominal_value"];
            Dr["All_Nominal_value"] = DrOld["Allot_Nominal_value"];
            Dr["Call1_Nominal_value"] = DrOld["Call_Nominal_value"];
            Dr["Call2_Nominal_value"] = "0";

            Dr["App_Premium_or_Discount"] = DrOld["App_Preml_value"];
            Dr["All_Premium_or_Discount"] = DrOld["Allot_Preml_value"];
            Dr["Call1_Premium_or_Discount"] = DrOld["Call_Preml_value"];
            Dr["Call2_Premium_or_Discount"] = "0";
            Dr["Row_Index"] = Convert.ToString(Convert.ToInt32(DrOld["Id"].ToString()) - 1);
            sqlTbl_Issue.Rows.Add(Dr);
        }

        /// <summary>
        /// Builds the subscription-detail row for one application row, plus a subscription header
        /// row for the first row of each application and, in some cases, a paid-by row.
        /// </summary>
        private void ImportSubsRow(DataRow DrOld,int PreApp_no,int SubId)
        {
            // Single quotes are doubled so that the row filter literals below stay valid.
            string sCodeFilter = DrOld["sCodeForImport"].ToString().Replace("'", "''");
            
            if (DrOld["sCodeForSave"].ToString() == "SSMemo")
            { 
            }
                       
            // True only for the first row of an application, as set up by ImportSubs, so each
            // application gets exactly one Subscribed row, with Id set to SubId.
            if (PreApp_no != Convert.ToInt32(DrOld["App_no"]))
            {
                DataRow DrNew = sqlTbl_Subs.NewRow();
                // Finds the issue this application belongs to within the same party. If no row
                // matches, indexing [0] throws, and the exception ends ImportSubs's loop.
                DView_RocOld_Issue.RowFilter = "sCodeForImport='" + sCodeFilter + "' and Id=" + Convert.ToInt32(DrOld["Issue_id"]);
                DataRow DrIssue = DView_RocOld_Issue[0].Row;
                DrNew["Id"] = SubId;
                DrNew["ClientId"] = DrOld["sCodeForSave"];
                DrNew["Date_of_Subscribe"] = ImportRocTran.ParseDate(DrIssue["Date_of_Issue"]);
                DrNew["Share_Type"] = DrIssue["Type"];
                DrNew["Nominal_value"] = DrIssue["Nominal_value"];
                // The header's share count is the allotted shares of the application's first row;
                // the price columns come from the issue.
                DrNew["No_of_Share"] = DrOld["Alloted_Share"];


                if (Convert.ToInt16(DrIssue["Issued_at"]) >= 0)
                {
                    DrNew["Issue_at"] = DrIssue["Issued_at"];
                }
                else
                {
                    DrNew["Issue_at"] = "0";
                }
                DrNew["Premium_or_Discount"] = DrIssue["Issued_amtPer"];

                DrNew["App_Nominal_value"] = DrIssue["App_Nominal_value"];
                DrNew["All_Nominal_value"] = DrIssue["Allot_Nominal_value"];
                DrNew["Call1_Nominal_value"] = DrIssue["Call_Nominal_value"];
                DrNew["Call2_Nominal_value"] = "0";

                DrNew["App_Premium_or_Discount"] = DrIssue["App_Preml_value"];
                DrNew["All_Premium_or_Discount"] = DrIssue["Allot_Preml_value"];
                DrNew["Call1_Premium_or_Discount"] = DrIssue["Call_Preml_value"];
                DrNew["Call2_Premium_or_Discount"] = "0";
                sqlTbl_Subs.Rows.Add(DrNew);
            }

            bool IsTranNew = false;
            // Looks the member up first by the new folio number and, only if that finds nothing,
            // by the old folio number. IsTranNew records whether the new folio matched, and the
            // transfer lookup below uses the same kind of folio.
            DView_RocOld_MemberDetail.RowFilter = "sCodeForImport='" + sCodeFilter + "' and FolioNoNew='" + DrOld["FolioNoNew"] + "'";
            if (DView_RocOld_MemberDetail.Count <= 0)
            {
                DView_RocOld_MemberDetail.RowFilter = "sCodeForImport='" + sCodeFilter + "' and FolioNo='" + DrOld["FolioNo"] + "'";
            }
            else
            {
                IsTranNew = true;
            }
            // If neither folio matches, indexing [0] throws, and the exception ends ImportSubs's
            // loop for all remaining rows.
            DataRow DrMem = DView_RocOld_MemberDetail[0].Row;

            DataRow Dr = sqlTbl_SubsDetail.NewRow();
            Dr["Id"] = DrOld["Id"];
            Dr["ClientId"] = DrOld["sCodeForSave"];
            // Links the detail to the header row numbered in ImportSubs; all rows of one
            // application share that SubId.
            Dr["Subscribe_Id"] = SubId;
            Dr["Member_Id"] = DrMem["Id"];
            Dr["Application_No"] = DrOld["App_no"];
            Dr["Date_of_Subscribe"] = ImportRocTran.ParseDate(DrOld["App_date"]);
            Dr["Date_of_Allotment"] = ImportRocTran.ParseDate(DrOld["All_date"]);
            Dr["Second_Applicant"] = DrOld["Second_App"];
            Dr["Third_Applicant"] = DrOld["Third_App"];
            Dr["Nominee"] = DrOld["Nominee"];
            Dr["No_of_Share_Applied"] = DrOld["No_of_share"];
            // All four payment-stage flags are always set to "true" for imported rows.
            Dr["Is_App"] = "true";
            Dr["Is_All"] = "true";
            Dr["Is_Call1"] = "true";
            Dr["Is_Call2"] = "true";

            Dr["App_Amt_per_Share"] = DrOld["App_amt_PerShare"];
            Dr["Amt_Received"] = DrOld["Amount_rec"];
            Dr["TotalAmt_Received"] = "0";
            Dr["Paid_By"] = DrOld["Paid_by"];
            Dr["Date_of_Certificate"] = ImportRocTran.ParseDate(DrOld["cer_date"]);
            Dr["Share_Certificate_No"] = DrOld["Share_Certi_no"];
            Dr["Distinctive_No_From"] = DrOld["Dist_noFrom"];
            Dr["Distinctive_No_To"] = DrOld["Dist_noTo"];
            Dr["Alloted_Shares"] = DrOld["Alloted_Share"];
            Dr["Amt_Due_on_Allotment"] = DrOld["Amount_due_onAllot"];
            Dr["PremiumOrDiscount"] = DrOld["Prem_Due_onAllot"];
            Dr["Application_Amt_Adjusted"] = DrOld["App_amt_adj"];
            Dr["Amt_Rec_on_Allotment"] = DrOld["Allot_amt_rec"];
            Dr["Premium"] = DrOld["Prem_amt_re"];
            Dr["Refund"] = DrOld["Refund_amount"];
            Dr["Refund_Order_No"] = DrOld["Refund_orderNo"];
            Dr["Trans_date"] = ImportRocTran.ParseDate(DrOld["Trans_date"]);
            Dr["BOD_date"] = ImportRocTran.ParseDate(DrOld["BOD_date"]);
            Dr["Trans_fees"] = DrOld["Trans_fees"];

            string TranId = "0";
            if (IsTranNew)
            {
                // Looks for earlier rows (smaller Id) of the same party, type and application
                // whose transfer folio equals this row's folio, i.e. rows that were transferred to
                // this holder.
                DView_RocOld_Subs.RowFilter = "sCodeForImport='" + sCodeFilter + "' and Type= " + DrOld["Type"] + " and  App_no = " + DrOld["App_no"] + " and TransFolioNoNew= '" + DrOld["FolioNoNew"] + "' and Id<" + Convert.ToInt32(DrOld["id"]);
            }
            else
            {
                DView_RocOld_Subs.RowFilter = "sCodeForImport='" + sCodeFilter + "' and Type= " + DrOld["Type"] + " and  App_no = " + DrOld["App_no"] + " and TransFolioNo= '" + DrOld["FolioNo"] + "' and Id<" + Convert.ToInt32(DrOld["id"]);
            }
            
            DataRow DrTran = null;
            if (DView_RocOld_Subs.Count > 0)
            {
                // A single candidate is used directly; with several, the search narrows to the
                // same share certificate number.
                if (DView_RocOld_Subs.Count == 1)
                {
                    DrTran = DView_RocOld_Subs[0].Row;
                }
                else
                {
                    if (IsTranNew)
                    {
                        DView_RocOld_Subs.RowFilter = "sCodeForImport='" + sCodeFilter + "' and Type= " + DrOld["Type"] + " and  App_no = " + DrOld["App_no"] + " and TransFolioNoNew= '" + DrOld["FolioNoNew"] + "' and Id<" + Convert.ToInt32(DrOld["id"]) + "  and Share_Certi_no=" + DrOld["Share_Certi_no"];
                    }
                    else
                    {
                        DView_RocOld_Subs.RowFilter = "sCodeForImport='" + sCodeFilter + "' and Type= " + DrOld["Type"] + " and  App_no = " + DrOld["App_no"] + " and TransFolioNo= '" + DrOld["FolioNo"] + "' and Id<" + Convert.ToInt32(DrOld["id"]) + "  and Share_Certi_no=" + DrOld["Share_Certi_no"];
                    }
                    if (DView_RocOld_Subs.Count > 0)
                    {
                        DrTran = DView_RocOld_Subs[0].Row;
                    }
                    else
                    {
                        // If no candidate has the same certificate, the broad filter is restored
                        // and the last match is taken. The view keeps the source order by Id, so
                        // this is the candidate with the largest Id below this row's.
                        if (IsTranNew)
                        {
                            DView_RocOld_Subs.RowFilter = "sCodeForImport='" + sCodeFilter + "' and Type= " + DrOld["Type"] + " and  App_no = " + DrOld["App_no"] + " and TransFolioNoNew= '" + DrOld["FolioNoNew"] + "' and Id<" + Convert.ToInt32(DrOld["id"]);
                        }
                        else
                        {
                            DView_RocOld_Subs.RowFilter = "sCodeForImport='" + sCodeFilter + "' and Type= " + DrOld["Type"] + " and  App_no = " + DrOld["App_no"] + " and TransFolioNo= '" + DrOld["FolioNo"] + "' and Id<" + Convert.ToInt32(DrOld["id"]);
                        }
                        int i= DView_RocOld_Subs.Count - 1;
                        DrTran = DView_RocOld_Subs[i].Row;
                    }
                }
            }

            if (DrTran != null)
            {
                // The found row becomes the parent only when this row is locked; otherwise
                // Parent_Id stays "0".
                if (Convert.ToBoolean(DrOld["is_locked"]))
                {
                    TranId = DrTran["Id"].ToString(); 
                }
            }
            // ImportSubs indexes this same view by position, so the filter must be cleared before
            // returning; otherwise its Count and [I] would refer to the filtered rows.
            DView_RocOld_Subs.RowFilter = "";

            Dr["Parent_Id"] = TranId;
            // A row counts as transferred when its stored transfer date reads as an empty string
            // after ParseDate.
            if (Dr["Trans_date"].ToString() == "")
            {
                Dr["Transfered"] = "false";
            }
            else
            {
                Dr["Transfered"] = "true";
            }
            sqlTbl_SubsDetail.Rows.Add(Dr);
            // A paid-by row is added only when Paid_By is above 1 and the row is not transferred;
            // it reuses the application's Id as both its Id and Subscribe_Id.
            if (Convert.ToInt32(Dr["Paid_By"]) > 1 && !Convert.ToBoolean(Dr["Transfered"].ToString()))
            {
                DataRow DrPO = sqlTbl_PaidOther.NewRow();
                DrPO["Id"] = DrOld["Id"];
                DrPO["ClientId"] = DrOld["sCodeForSave"];
                DrPO["Subscribe_Id"] = DrOld["Id"];
                DrPO["Paid_By"] = DrOld["Paid_By"];
                // Paid_By 2 takes the cheque details from the application row; any other value
                // above 2 takes its details from tblPaidOther.
                if (Convert.ToInt32(Dr["Paid_By"]) == 2)
                {
                    DrPO["Cheque_No"] = DrOld["Cheq_no"];
                    DrPO["Cheque_Date"] = ImportRocTran.ParseDate(DrOld["cheq_date"]);
                    DrPO["Drawan_On"] = DrOld["Drawn_on"];
                }
                else
                {
                    // Picks the first tblPaidOther row of this party whose App_ID is this
                    // application's Id; if there is none, the paid-by row is still added with only
                    // its key columns filled.
                    DView_RocOld_PaidOther.RowFilter = "sCodeForImport='" + sCodeFilter + "' and App_ID=" + DrOld["Id"];
                    if (DView_RocOld_PaidOther.Count > 0)
                    {
                        DataRow DrOPO = DView_RocOld_PaidOther[0].Row;

                        DrPO["Con_Nature"] = DrOPO["Nature_con"];
                        DrPO["Alloted_Shares"] = DrOPO["NumberOfShare"];
                        DrPO["Property_Des"] = DrOPO["Disc_Prop"];
                        DrPO["Purchase_Price"] = DrOPO["Pur_Price"];
                        DrPO["Amt_Paid_NonCash"] = DrOPO["p1"];
                        DrPO["Debenture_Issued"] = DrOPO["p2"];
                        DrPO["Cash"] = DrOPO["p3"];
                        DrPO["Amt_Debt_Released"] = DrOPO["p4"];
                        DrPO["Leased_Hold_Property"] = DrOPO["LeaseHold"];
                        DrPO["FA_on_Leased_Property"] = DrOPO["FixedPlant"];
                        DrPO["Ots_Int_in_immove_Property"] = DrOPO["OtherInterest"];
                        DrPO["Loose_Plant_Machinery"] = DrOPO["Looseplant"];
                        DrPO["Stock_in_Trade"] = DrOPO["StockInTrade"];
                        DrPO["Goodwill"] = DrOPO["GoodWill"];
                        DrPO["Patent_etc"] = DrOPO["Patents"];
                        DrPO["Book_Debts"] = DrOPO["Booksdebts"];
                        DrPO["Cash_in_Hand"] = DrOPO["Cash_in_hand"];
                        DrPO["Cash_in_Bank"] = DrOPO["Cash_in_Bank"];
                        DrPO["Shares"] = DrOPO["Share_OtherInvest"];
                        DrPO["Ots_Property_Des"] = DrOPO["Other_property"];
                        DrPO["Ots_Property"] = DrOPO["Other_propertyRS"];
                    }

                }
                sqlTbl_PaidOther.Rows.Add(DrPO);
            }
        }

        #endregion Import

        #region UpdateData

        /// <summary>
        /// The tables are written in this order, and each is cleared for the selected clients
        /// before insertion. A failure in one table is logged and the method then returns
        /// false, so the caller can roll back the transaction.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.ReportProgress(3, "Commiting Capital Data");
            ImportInfo.WriteLog("Commiting Capital Data", true);
            bUpdateFailed = false;
            UpdateAuth(sqlT);
            UpdateIssue(sqlT);
            UpdateSubs(sqlT);
            UpdateSubsDetail(sqlT);
            UpdatePaidOther(sqlT);
            return !bUpdateFailed;
        }
        /// <summary>
        /// Within the transaction, deletes all authorised-capital rows for the clients in
        /// ImportInfo.sPartyNewList, then inserts the built rows. On failure it sets the flag and
        /// logs, and the later steps still run.
        /// </summary>
        private void UpdateAuth(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(sqlDa_Auth, sqlT);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = ImportInfo.sqlConSoftware;
                cmd.Transaction = sqlT;
                cmd.CommandText = "Delete From Tbl_Roc_Capital_Authorised Where ClientId In (" + ImportInfo.sPartyNewList + ")";
                cmd.ExecuteNonQuery();

                // Every row in the table was added with Rows.Add, so Update sends only the
                // generated INSERT command for them.
                sqlDa_Auth.Update(sqlTbl_Auth);
                ImportInfo.SetErrorTrack(sqlTbl_Auth);
            }
            catch (Exception ex)
            {
                bUpdateFailed = true;
                ImportInfo.WriteLog("Error Occured While Commiting Authorised Capital Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }
        /// <summary>
        /// Deletes and re-inserts issued capital for the listed clients; it follows the same
        /// delete-then-insert pattern and error handling as UpdateAuth.
        /// </summary>
        private void UpdateIssue(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(sqlDa_Issue, sqlT);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = ImportInfo.sqlConSoftware;
                cmd.Transaction = sqlT;
                cmd.CommandText = "Delete From Tbl_Roc_Capital_Issued Where ClientId In (" + ImportInfo.sPartyNewList + ")";
                cmd.ExecuteNonQuery();


                sqlDa_Issue.Update(sqlTbl_Issue);
                ImportInfo.SetErrorTrack(sqlTbl_Issue);
            }
            catch (Exception ex)
            {
                bUpdateFailed = true;
                ImportInfo.WriteLog("Error Occured While Commiting Issue Capital Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }

        }
        /// <summary>
        /// Deletes and re-inserts the subscription header rows, with the same pattern and error
        /// handling as UpdateAuth.
        /// </summary>
        private void UpdateSubs(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(sqlDa_Subs, sqlT);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = ImportInfo.sqlConSoftware;
                cmd.Transaction = sqlT;
                cmd.CommandText = "Delete From Tbl_Roc_Capital_Subscribed Where ClientId In (" + ImportInfo.sPartyNewList + ")";
                cmd.ExecuteNonQuery();

                sqlDa_Subs.Update(sqlTbl_Subs);
                ImportInfo.SetErrorTrack(sqlTbl_Subs);
            }
            catch (Exception ex)
            {
                bUpdateFailed = true;
                ImportInfo.WriteLog("Error Occured While Commiting Subscribed Capital Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }

        }
        /// <summary>
        /// Deletes and re-inserts the subscription detail rows, with the same pattern and error
        /// handling as UpdateAuth.
        /// </summary>
        private void UpdateSubsDetail(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(sqlDa_SubsDetail, sqlT);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = ImportInfo.sqlConSoftware;
                cmd.Transaction = sqlT;
                cmd.CommandText = "Delete From Tbl_Roc_Capital_SubscribedDetail Where ClientId In (" + ImportInfo.sPartyNewList + ")";
                cmd.ExecuteNonQuery();

                sqlDa_SubsDetail.Update(sqlTbl_SubsDetail);
                ImportInfo.SetErrorTrack(sqlTbl_SubsDetail);
            }
            catch (Exception ex)
            {
                bUpdateFailed = true;
                ImportInfo.WriteLog("Error Occured While Commiting Subscribed Detail Capital Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }

        }
        /// <summary>
        /// Deletes and re-inserts the paid-by rows; it runs last in UpdateData, after the
        /// subscription detail rows they reference by Subscribe_Id.
        /// </summary>
        private void UpdatePaidOther(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(sqlDa_PaidOther, sqlT);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = ImportInfo.sqlConSoftware;
                cmd.Transaction = sqlT;
                cmd.CommandText = "Delete From Tbl_Roc_Capital_SubscribedDetailofPaidBy Where ClientId In (" + ImportInfo.sPartyNewList + ")";
                cmd.ExecuteNonQuery();

                sqlDa_PaidOther.Update(sqlTbl_PaidOther);
                ImportInfo.SetErrorTrack(sqlTbl_PaidOther);
            }
            catch (Exception ex)
            {
                bUpdateFailed = true;
                ImportInfo.WriteLog("Error Occured While Commiting Subscribed Detail Capital Data", true);
                ImportInfo.WriteLog(ex.Message, false);
                ImportInfo.WriteLog(ex.StackTrace, false);
            }
        }

        #endregion UpdateData

    }
}
