/*
 * Copies board meetings, AGMs and EGMs for the selected parties from an OLE DB file (RocTran.roc)
 * into SQL Server tables. Import must run before UpdateData. For each meeting type, Import reads
 * the empty SQL table layout, reads the old rows for the parties in ImportInfo.sPartyOldList, and
 * adds one new row per old row, keyed by each party's sCodeForSave. UpdateData then, under the
 * caller's transaction, deletes each type's existing rows for ImportInfo.sPartyNewList and inserts
 * the added rows. A failure in one type is logged and does not stop the others.
 */
namespace ImportCalriMexData.RocImport
{
    using ImportSoftwareData;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;

    public class ImportRocMeetings
    {
        /// <summary>
        /// Kept closed between reads. FillMeetingData opens it for one query at a time and closes
        /// it afterwards.
        /// </summary>
        private OleDbConnection obj_OledbConRocTran;
        /// <summary>
        /// Set from the current ImportInfo.tblImportLog row on each pass of the Insert*Data loops,
        /// so after a loop they hold the last party's codes.
        /// </summary>
        private string sCodeForImport;
        private string sCodeForSave;
        /// <summary>
        /// One adapter per meeting type, built in FillSQLInfo. Only its generated InsertCommand is
        /// used, when UpdateData calls Update.
        /// </summary>
        private SqlDataAdapter sqlDa_Meeting_Board = new SqlDataAdapter();
        private SqlDataAdapter sqlDa_Meeting_AGM = new SqlDataAdapter();
        private SqlDataAdapter sqlDa_Meeting_EGN = new SqlDataAdapter();
        private SqlCommandBuilder sqlCBuilder_Board = new SqlCommandBuilder();
        private SqlCommandBuilder sqlCBuilder_AGM = new SqlCommandBuilder();
        private SqlCommandBuilder sqlCBuilder_EGM = new SqlCommandBuilder();
        /// <summary>
        /// Holds the target tables sqlTbl_Board, sqlTbl_AGM and sqlTbl_EGM, which have the SQL
        /// schema but no fetched rows, so every row they later contain was added by this class.
        /// </summary>
        private DataSet sqlDs_Meeting = new DataSet();
        /// <summary>
        /// Holds the rows read from the old file, under the table names TblBoardMeeting, TblAgm and
        /// TblEgm.
        /// </summary>
        private DataSet DSet_Meeting = new DataSet();
        private DataTable sqlTbl_Board = new DataTable();
        private DataTable sqlTbl_AGM = new DataTable();
        private DataTable sqlTbl_EGM = new DataTable();
        private DataView dvSql_Board = new DataView();
        private DataView dvSql_AGM = new DataView();
        private DataView dvSql_EGM = new DataView();
        /// <summary>
        /// Reset at the start of UpdateData and set by any of the three update steps that throws.
        /// </summary>
        private bool bUpdateFailed;

        public ImportRocMeetings()
        {
            string sSoftwareOldPath = ImportInfo.sSoftwareOldPath;
            // Ensures a trailing backslash before the relative database path is appended.
            if (!sSoftwareOldPath.EndsWith(@"\"))
            {
                sSoftwareOldPath = sSoftwareOldPath + @"\";
            }
            string opath = sSoftwareOldPath + @"\Database\CompuRoc\RocTran.roc";
            // Opens the password-protected file. It is closed at once if it comes back open,
            // because FillMeetingData calls Open, which throws on a connection that is already
            // open.
            this.obj_OledbConRocTran = ImportCommonFunctions.GetMDBConn(opath, ImportRocTran.RocPassword);
            if (this.obj_OledbConRocTran.State == ConnectionState.Open)
            {
                this.obj_OledbConRocTran.Close();
            }
        }

        /// <summary>
        /// Closes the OLE DB connection if it is still open when the object is finalized.
        /// </summary>
        ~ImportRocMeetings()
        {
            if (this.obj_OledbConRocTran.State == ConnectionState.Open)
            {
                this.obj_OledbConRocTran.Close();
            }
            this.obj_OledbConRocTran = null;
        }

        /// <summary>
        /// The three steps run in sequence. Each one fills its own target table, so an exception in
        /// one stops the steps after it.
        /// </summary>
        public void Import()
        {
            this.ImportBoard();
            this.ImportAGM();
            this.ImportEGM();
        }

        /// <summary>
        /// Runs all three update steps even if an earlier one fails, then returns false if any of
        /// them failed.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            this.bUpdateFailed = false;
            this.UpdateDataBoard(sqlT);
            this.UpdateDataAGM(sqlT);
            this.UpdateDataEGM(sqlT);
            return !this.bUpdateFailed;
        }

        /// <summary>
        /// Reopens the shared SQL connection from a closed state, so a previous caller leaving it
        /// open does not matter. It is closed again at the end, and each branch leaves the target
        /// table empty but typed.
        /// </summary>
        private void FillSQLInfo(MeetingType mType)
        {
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            if (sqlCon.State == ConnectionState.Open)
            {
                sqlCon.Close();
            }
            sqlCon.Open();
            SqlCommand sqlCmd = null;
            if (mType == MeetingType.Board)
            {
                // With FMTONLY ON, SQL Server returns only column metadata, so Fill creates the
                // table schema without reading any existing rows.
                sqlCmd = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_BoardMeeting; SET FMTONLY OFF;", sqlCon);
                this.sqlDa_Meeting_Board = new SqlDataAdapter(sqlCmd);
                this.sqlCBuilder_Board = new SqlCommandBuilder(this.sqlDa_Meeting_Board);
                // Passing true makes the builder name its parameters after the columns. Building
                // the insert command here, while the select is set, fixes it for the later Update.
                this.sqlDa_Meeting_Board.InsertCommand = this.sqlCBuilder_Board.GetInsertCommand(true);
                this.sqlDa_Meeting_Board.Fill(this.sqlDs_Meeting, "sqlTbl_Board");
                if ((this.sqlDs_Meeting != null) && this.sqlDs_Meeting.Tables.Contains("sqlTbl_Board"))
                {
                    this.sqlTbl_Board = this.sqlDs_Meeting.Tables["sqlTbl_Board"];
                    this.dvSql_Board = this.sqlTbl_Board.DefaultView;
                }
            }
            else if (mType == MeetingType.AGM)
            {
                // AGM and EGM rows share Tbl_Roc_AgmEgm but go into separate DataTables in
                // sqlDs_Meeting, so each type can be deleted and inserted on its own.
                sqlCmd = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_AgmEgm; SET FMTONLY OFF;", sqlCon);
                this.sqlDa_Meeting_AGM = new SqlDataAdapter(sqlCmd);
                this.sqlCBuilder_AGM = new SqlCommandBuilder(this.sqlDa_Meeting_AGM);
                this.sqlDa_Meeting_AGM.InsertCommand = this.sqlCBuilder_AGM.GetInsertCommand(true);
                this.sqlDa_Meeting_AGM.Fill(this.sqlDs_Meeting, "sqlTbl_AGM");
                if ((this.sqlDs_Meeting != null) && this.sqlDs_Meeting.Tables.Contains("sqlTbl_AGM"))
                {
                    this.sqlTbl_AGM = this.sqlDs_Meeting.Tables["sqlTbl_AGM"];
                    this.dvSql_AGM = this.sqlTbl_AGM.DefaultView;
                }
            }
            else if (mType == MeetingType.EGM)
            {
                sqlCmd = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_AgmEgm; SET FMTONLY OFF;", sqlCon);
                this.sqlDa_Meeting_EGN = new SqlDataAdapter(sqlCmd);
                this.sqlCBuilder_EGM = new SqlCommandBuilder(this.sqlDa_Meeting_EGN);
                this.sqlDa_Meeting_EGN.InsertCommand = this.sqlCBuilder_EGM.GetInsertCommand(true);
                this.sqlDa_Meeting_EGN.Fill(this.sqlDs_Meeting, "sqlTbl_EGM");
                if ((this.sqlDs_Meeting != null) && this.sqlDs_Meeting.Tables.Contains("sqlTbl_EGM"))
                {
                    this.sqlTbl_EGM = this.sqlDs_Meeting.Tables["sqlTbl_EGM"];
                    this.dvSql_EGM = this.sqlTbl_EGM.DefaultView;
                }
            }
            sqlCon.Close();
        }

        /// <summary>
        /// Reads all old rows for the parties in ImportInfo.sPartyOldList for one meeting type into
        /// DSet_Meeting. The finally block closes the connection even when the query throws.
        /// </summary>
        private void FillMeetingData(MeetingType mType)
        {
            OleDbDataAdapter odda = null;
            this.obj_OledbConRocTran.Open();
            try
            {
            if (mType == MeetingType.Board)
            {
                // sPartyOldList is inserted as-is inside IN(...), so it must already be a
                // comma-separated list of SQL literals. An empty list makes the statement invalid.
                odda = new OleDbDataAdapter("Select * From TblBoardMeeting Where CodeNo In(" + ImportInfo.sPartyOldList + ")", this.obj_OledbConRocTran);
                odda.Fill(this.DSet_Meeting, "TblBoardMeeting");
            }
            else if (mType == MeetingType.AGM)
            {
                // In the old TblAgmEgm, rows with AgmOrEgm = 1 are read as AGMs and rows with 2 as
                // EGMs. The same values limit the deletes in UpdateDataAGM and UpdateDataEGM.
                odda = new OleDbDataAdapter("Select * From TblAgmEgm Where CodeNo In(" + ImportInfo.sPartyOldList + ") And AgmOrEgm = 1", this.obj_OledbConRocTran);
                odda.Fill(this.DSet_Meeting, "TblAgm");
            }
            else if (mType == MeetingType.EGM)
            {
                odda = new OleDbDataAdapter("Select * From TblAgmEgm Where CodeNo In(" + ImportInfo.sPartyOldList + ") And AgmOrEgm = 2", this.obj_OledbConRocTran);
                odda.Fill(this.DSet_Meeting, "TblEgm");
            }
            }
            finally
            {
                this.obj_OledbConRocTran.Close();
            }
        }

        /// <summary>
        /// Schema first, then source rows, then mapping. InsertBoardData needs both sqlTbl_Board
        /// and the TblBoardMeeting table to exist.
        /// </summary>
        private void ImportBoard()
        {
            ImportInfo.WriteLog("Importing Board Meetings Data", true);
            ImportInfo.ReportProgress(3, "Reading Table Structure");
            this.FillSQLInfo(MeetingType.Board);
            ImportInfo.ReportProgress(3, "Reading Board Meeting Data");
            this.FillMeetingData(MeetingType.Board);
            this.InsertBoardData();
        }

        /// <summary>
        /// For each party in tblImportLog, adds one target row per old board meeting whose CodeNo
        /// matches sCodeForImport. A party with no meetings adds nothing.
        /// </summary>
        private void InsertBoardData()
        {
            ImportInfo.ReportProgress(3, "Updating Board Meeting Data");
            ImportInfo.WriteLog("Updating Board Meeting Data", true);
            DataView dv = this.DSet_Meeting.Tables["TblBoardMeeting"].DefaultView;
            foreach (DataRow Dr in ImportInfo.tblImportLog.Rows)
            {
                this.sCodeForImport = Dr["sCodeForImport"].ToString();
                this.sCodeForSave = Dr["sCodeForSave"].ToString();
                // Single quotes are doubled because the code goes inside a quoted DataView filter
                // literal. For example, O'Neil becomes CodeNo='O''Neil'.
                dv.RowFilter = "CodeNo='" + this.sCodeForImport.Replace("'", "''") + "'";
                int i = 0;
                while (i < dv.Count)
                {
                    DataRow dtNewRow = this.sqlTbl_Board.NewRow();
                    dtNewRow["ClientId"] = this.sCodeForSave;
                    // Keeps the first four characters of FYear as an int. For example, a value
                    // starting 2019 gives 2019. A value shorter than four characters or not
                    // numeric throws, which ends the whole Import.
                    dtNewRow["FinYear"] = Convert.ToInt32(dv[i]["FYear"].ToString().Substring(0, 4));
                    dtNewRow["MeetingNo"] = dv[i]["MeetingNo"];
                    dtNewRow["NoticeDate"] = ImportRocTran.ParseDate(dv[i]["NoticeDate"]);
                    dtNewRow["MeetingDate"] = ImportRocTran.ParseDate(dv[i]["MeetingDate"]);
                    dtNewRow["MeetingTime"] = dv[i]["MeetingTime"];
                    dtNewRow["Place"] = dv[i]["Place"];
                    dtNewRow["Chairman"] = dv[i]["Chairman"];
                    dtNewRow["DirIds"] = dv[i]["DirIds"];
                    dtNewRow["MWriteOn"] = ImportRocTran.ParseDate(dv[i]["MWriteOn"]);
                    dtNewRow["AppDate"] = ImportRocTran.ParseDate(dv[i]["AppDate"]);
                    // Added rows have RowState Added, so Update sends each of them through the
                    // InsertCommand.
                    this.sqlTbl_Board.Rows.Add(dtNewRow);
                    i++;
                }
            }
        }

        /// <summary>
        /// Deletes the board meetings already stored for the new party list, then inserts the rows
        /// built by InsertBoardData, both under sqlT.
        /// </summary>
        private void UpdateDataBoard(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(this.sqlDa_Meeting_Board, sqlT);
                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.Connection = ImportInfo.sqlConSoftware;
                sqlCmd.Transaction = sqlT;
                // The delete runs before the insert, so repeating an import for the same parties
                // replaces their rows instead of duplicating them.
                sqlCmd.CommandText = "Delete From Tbl_Roc_BoardMeeting Where ClientId In (" + ImportInfo.sPartyNewList + ")";
                sqlCmd.ExecuteNonQuery();
                this.sqlDa_Meeting_Board.Update(this.sqlTbl_Board);
                ImportInfo.SetErrorTrack(this.sqlTbl_Board);
            }
            catch (Exception exception)
            {
                this.bUpdateFailed = true;
                ImportInfo.WriteLog("Error Occured While Commiting Board Meeting Data", true);
                ImportInfo.WriteLog(exception.Message, false);
                ImportInfo.WriteLog(exception.StackTrace, false);
            }
        }

        private void ImportAGM()
        {
            ImportInfo.WriteLog("Importing AGM Meetings Data", true);
            ImportInfo.ReportProgress(3, "Reading Table Structure");
            this.FillSQLInfo(MeetingType.AGM);
            ImportInfo.ReportProgress(3, "Reading AGM Meeting Data");
            this.FillMeetingData(MeetingType.AGM);
            this.InsertAGMData();
        }

        /// <summary>
        /// Maps the old AGM rows like InsertBoardData, using the AGM/EGM columns. The old column
        /// name Charmain feeds the target column Chairman.
        /// </summary>
        private void InsertAGMData()
        {
            ImportInfo.ReportProgress(3, "Updating AGM Meeting Data");
            ImportInfo.WriteLog("Updating AGM Meeting Data", true);
            DataView dv = this.DSet_Meeting.Tables["TblAgm"].DefaultView;
            foreach (DataRow Dr in ImportInfo.tblImportLog.Rows)
            {
                this.sCodeForImport = Dr["sCodeForImport"].ToString();
                this.sCodeForSave = Dr["sCodeForSave"].ToString();
                dv.RowFilter = "CodeNo='" + this.sCodeForImport.Replace("'", "''") + "'";
                int i = 0;
                while (i < dv.Count)
                {
                    DataRow dtNewRow = this.sqlTbl_AGM.NewRow();
                    dtNewRow["ClientId"] = this.sCodeForSave;
                    dtNewRow["FinYear"] = Convert.ToInt32(dv[i]["FYear"].ToString().Substring(0, 4));
                    dtNewRow["AgmOrEgm"] = dv[i]["AgmOrEgm"];
                    dtNewRow["AgmEgmNo"] = dv[i]["AgmEgmNo"];
                    dtNewRow["NoticeDate"] = ImportRocTran.ParseDate(dv[i]["NoticeDate"]);
                    dtNewRow["OptAgmEgmHeld"] = dv[i]["OptAgmEgmHeld"];
                    dtNewRow["AgmEgmTime"] = dv[i]["AgmEgmTime"];
                    dtNewRow["Place"] = dv[i]["Place"];
                    dtNewRow["Chairman"] = dv[i]["Charmain"];
                    dtNewRow["MemberIds"] = dv[i]["MemberIds"];
                    dtNewRow["MeetDate"] = ImportRocTran.ParseDate(dv[i]["MeetDate"]);
                    dtNewRow["MWriteOn"] = ImportRocTran.ParseDate(dv[i]["MWriteOn"]);
                    dtNewRow["AgmDueDate"] = ImportRocTran.ParseDate(dv[i]["AgmDuedate"]);
                    dtNewRow["OptExtAgm"] = dv[i]["OptExtAgm"];
                    dtNewRow["ExtDueDate"] = ImportRocTran.ParseDate(dv[i]["ExtDueDate"]);
                    dtNewRow["AppDate"] = ImportRocTran.ParseDate(dv[i]["AppDate"]);
                    this.sqlTbl_AGM.Rows.Add(dtNewRow);
                    i++;
                }
            }
        }

        /// <summary>
        /// Does the same delete-then-insert as UpdateDataBoard on Tbl_Roc_AGMEGM. The AgmOrEgm = 1
        /// condition leaves stored EGM rows untouched.
        /// </summary>
        private void UpdateDataAGM(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(this.sqlDa_Meeting_AGM, sqlT);
                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.Connection = ImportInfo.sqlConSoftware;
                sqlCmd.Transaction = sqlT;
                sqlCmd.CommandText = "Delete From Tbl_Roc_AGMEGM Where ClientId In (" + ImportInfo.sPartyNewList + ") And AgmOrEgm = 1";
                sqlCmd.ExecuteNonQuery();
                this.sqlDa_Meeting_AGM.Update(this.sqlTbl_AGM);
                ImportInfo.SetErrorTrack(this.sqlTbl_AGM);
            }
            catch (Exception exception)
            {
                this.bUpdateFailed = true;
                ImportInfo.WriteLog("Error Occured While Commiting AGM Meeting Data", true);
                ImportInfo.WriteLog(exception.Message, false);
                ImportInfo.WriteLog(exception.StackTrace, false);
            }
        }

        private void ImportEGM()
        {
            ImportInfo.WriteLog("Importing EGM Meetings Data", true);
            ImportInfo.ReportProgress(3, "Reading Table Structure");
            this.FillSQLInfo(MeetingType.EGM);
            ImportInfo.ReportProgress(3, "Reading EGM Meeting Data");
            this.FillMeetingData(MeetingType.EGM);
            this.InsertEGMData();
        }

        /// <summary>
        /// Identical to InsertAGMData except that the source is TblEgm and the target is
        /// sqlTbl_EGM.
        /// </summary>
        private void InsertEGMData()
        {
            ImportInfo.ReportProgress(3, "Updating EGM Meeting Data");
            ImportInfo.WriteLog("Updating EGM Meeting Data", true);
            DataView dv = this.DSet_Meeting.Tables["TblEgm"].DefaultView;
            foreach (DataRow Dr in ImportInfo.tblImportLog.Rows)
            {
                this.sCodeForImport = Dr["sCodeForImport"].ToString();
                this.sCodeForSave = Dr["sCodeForSave"].ToString();
                dv.RowFilter = "CodeNo='" + this.sCodeForImport.Replace("'", "''") + "'";
                int i = 0;
                while (i < dv.Count)
                {
                    DataRow dtNewRow = this.sqlTbl_EGM.NewRow();
                    dtNewRow["ClientId"] = this.sCodeForSave;
                    dtNewRow["FinYear"] = Convert.ToInt32(dv[i]["FYear"].ToString().Substring(0, 4));
                    dtNewRow["AgmOrEgm"] = dv[i]["AgmOrEgm"];
                    dtNewRow["AgmEgmNo"] = dv[i]["AgmEgmNo"];
                    dtNewRow["NoticeDate"] = ImportRocTran.ParseDate(dv[i]["NoticeDate"]);
                    dtNewRow["OptAgmEgmHeld"] = dv[i]["OptAgmEgmHeld"];
                    dtNewRow["AgmEgmTime"] = dv[i]["AgmEgmTime"];
                    dtNewRow["Place"] = dv[i]["Place"];
                    dtNewRow["Chairman"] = dv[i]["Charmain"];
                    dtNewRow["MemberIds"] = dv[i]["MemberIds"];
                    dtNewRow["MeetDate"] = ImportRocTran.ParseDate(dv[i]["MeetDate"]);
                    dtNewRow["MWriteOn"] = ImportRocTran.ParseDate(dv[i]["MWriteOn"]);
                    dtNewRow["AgmDueDate"] = ImportRocTran.ParseDate(dv[i]["AgmDuedate"]);
                    dtNewRow["OptExtAgm"] = dv[i]["OptExtAgm"];
                    dtNewRow["ExtDueDate"] = ImportRocTran.ParseDate(dv[i]["ExtDueDate"]);
                    dtNewRow["AppDate"] = ImportRocTran.ParseDate(dv[i]["AppDate"]);
                    this.sqlTbl_EGM.Rows.Add(dtNewRow);
                    i++;
                }
            }
        }

        private void UpdateDataEGM(SqlTransaction sqlT)
        {
            try
            {
                ImportInfo.AssignTransaction(this.sqlDa_Meeting_EGN, sqlT);
                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.Connection = ImportInfo.sqlConSoftware;
                sqlCmd.Transaction = sqlT;
                // AgmOrEgm = 2 limits the delete to EGM rows, so the AGM rows inserted by
                // UpdateDataAGM in the same transaction remain.
                sqlCmd.CommandText = "Delete From Tbl_Roc_AGMEGM Where ClientId In (" + ImportInfo.sPartyNewList + ") And AgmOrEgm = 2";
                sqlCmd.ExecuteNonQuery();
                this.sqlDa_Meeting_EGN.Update(this.sqlTbl_EGM);
                ImportInfo.SetErrorTrack(this.sqlTbl_EGM);
            }
            catch (Exception exception)
            {
                this.bUpdateFailed = true;
                ImportInfo.WriteLog("Error Occured While Commiting AGM Meeting Data", true);
                ImportInfo.WriteLog(exception.Message, false);
                ImportInfo.WriteLog(exception.StackTrace, false);
            }
        }

        /// <summary>
        /// Selects the branch in FillSQLInfo and FillMeetingData. A value outside the three listed
        /// members matches no branch.
        /// </summary>
        public enum MeetingType
        {
            Board = 1,
            AGM = 2,
            EGM = 3
        }
    }
}
