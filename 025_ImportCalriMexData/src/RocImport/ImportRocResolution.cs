/*
 * Copies resolution, notice and notice-resolution records of the selected clients from the
 * password-protected old ROC database into three in-memory SQL Server tables, then saves them in a
 * caller's transaction. Import runs the steps in order. FillSQLInfo builds empty tables and insert
 * commands from the SQL layout. FillOldRocInfo loads the old rows, limited to the old client list.
 * The three import methods then copy each client's rows with the client code replaced. UpdateData
 * later deletes the existing rows for the new client list and inserts the queued ones, one table
 * at a time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

using ImportCalriMexData;

namespace ImportCalriMexData.RocImport
{
  public class ImportRocResolution
  {
    /// <summary>
    /// Empty tables with the SQL layout. Rows added by the import methods wait here until
    /// UpdateData inserts them.
    /// </summary>
    private DataTable sqlTbl_Reso = null;
    private DataTable sqlTbl_Notice = null;
    private DataTable sqlTbl_NoticeReso = null;

    DataSet sqlDs_Reso = new DataSet();
    DataSet sqlDs_Notice = new DataSet();
    DataSet sqlDs_NoticeReso = new DataSet();

    DataSet DSet_Reso = new DataSet();
    DataSet DSet_Notice = new DataSet();
    DataSet DSet_NoticeReso = new DataSet();


    DataTable Tbl_RocOld_Reso = new DataTable();
    DataTable Tbl_RocOld_Notice = new DataTable();
    DataTable Tbl_RocOld_NoticeReso = new DataTable();

    /// <summary>
    /// Null until FillOldRocInfo sets them. The import methods set their RowFilter for each client,
    /// so FillOldRocInfo must have run first.
    /// </summary>
    DataView DView_RocOld_Reso = null;
    DataView DView_RocOld_Notice = null;
    DataView DView_RocOld_NoticeReso = null;

    DataView dvSql_Reso;
    DataView dvSql_Notice;
    DataView dvSql_NoticeReso;

    SqlDataAdapter sqlDa_Reso;
    SqlDataAdapter sqlDa_Notice;
    SqlDataAdapter sqlDa_NoticeReso;

    SqlCommandBuilder sqlCBuilder_Reso = null;
    SqlCommandBuilder sqlCBuilder_Notice = null;
    SqlCommandBuilder sqlCBuilder_NoticeReso = null;

    /// <summary>
    /// Set for each import-log row: sCodeForImport selects old rows by CodeNo, and sCodeForSave
    /// becomes the new ClientId.
    /// </summary>
    string sCodeForImport = "";
    string sCodeForSave = "";

    /// <summary>
    /// The order matters: each import method reads views set by FillOldRocInfo and adds rows to
    /// tables created by FillSQLInfo. An exception in either fill step is not caught here and
    /// reaches the caller, while the import methods log their own errors.
    /// </summary>
    public void Import()
    {
      ImportInfo.WriteLog("Importing Resolution Data", true);
      ImportInfo.ReportProgress(3, "Reading Table Structure");
      FillSQLInfo();
      ImportInfo.ReportProgress(3, "Reading Resolution Data");
      FillOldRocInfo();
      ImportInfo.ReportProgress(3, "Importing Resolution Data");
      ImportResolution();
      ImportNotice();
      ImportNoticeResolution();
      ImportInfo.WriteLog("Resolution Import Completed", true);
    }

    /// <summary>
    /// Each client's old rows are matched on CodeNo, and their ClientId is rewritten to the
    /// client's new code. A bad row is logged and skipped; a failing filter is only logged, so
    /// rows added before it stay queued for saving and later clients are skipped.
    /// </summary>
    private void ImportResolution()
    {
      int j = 0;
      try
      {
        DataRow drSql;
        DataRow drOld;
        foreach (DataRow Row in ImportInfo.tblImportLog.Rows)
        {
          sCodeForImport = Row["sCodeForImport"].ToString();
          sCodeForSave = Row["sCodeForSave"].ToString();

          // Single quotes are doubled so that a code containing a quote stays a valid filter
          // literal.
          DView_RocOld_Reso.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";

          for (j = 0; j < DView_RocOld_Reso.Count; j++)
          {
            try
            {
            drSql = sqlTbl_Reso.NewRow();
            drOld = DView_RocOld_Reso[j].Row;

            // ClientId takes the new code, the year is shortened and the dates are parsed; every
            // other column is copied unchanged.
            drSql["ClientId"] = sCodeForSave;
            drSql["MeetId"] = drOld["MeetId"];
            drSql["SrNo"] = drOld["SrNo"];
            // Keeps the first four characters of the old year, so "2013-14" gives "2013". A value
            // shorter than four characters throws, and the catch below skips that row.
            drSql["Fyear"] = drOld["Fyear"].ToString().Substring(0, 4);
            drSql["OptResoAgree"] = drOld["OptResoAgree"];
            drSql["ResoType"] = drOld["ResoType"];
            // ParseDate converts each of the five date columns of this table.
            drSql["ResoPassDate"] = ImportRocTran.ParseDate(drOld["ResoPassDate"]);
            drSql["SubjectId"] = drOld["SubjectId"];
            drSql["SubjectMatter"] = drOld["SubjectMatter"];
            drSql["Section"] = drOld["Section"];
            drSql["Authority"] = drOld["Authority"];
            drSql["ResolutionsType"] = drOld["ResolutionsType"];
            drSql["InFavorDirIds"] = drOld["InFavorDirIds"];
            drSql["AgainstDirIds"] = drOld["AgainstDirIds"];
            drSql["NeutralDirIds"] = drOld["NeutralDirIds"];
            drSql["ResoSubject"] = drOld["ResoSubject"];
            drSql["ResoSubId"] = drOld["ResoSubId"];
            drSql["ResoEnaFlag"] = drOld["ResoEnaFlag"];
            drSql["Form23Filed"] = drOld["Form23Filed"];
            drSql["Form23CreateDate"] = ImportRocTran.ParseDate(drOld["Form23CreateDate"]);
            drSql["Expstmt"] = drOld["Expstmt"];
            drSql["Purpose"] = drOld["Purpose"];
            drSql["ResoPassDatePostal"] = ImportRocTran.ParseDate(drOld["ResoPassDatePostal"]);
            drSql["ResodispatchDate"] = ImportRocTran.ParseDate(drOld["ResodispatchDate"]);
            drSql["ResodispatchDatePostal"] = ImportRocTran.ParseDate(drOld["ResodispatchDatePostal"]);
            drSql["sOther"] = drOld["sOther"];
            // Rows.Add leaves the row in the Added state, which is what makes the adapter insert
            // it in UpdateData.
            sqlTbl_Reso.Rows.Add(drSql);
            }
            catch (Exception exRow)
            {
              // A bad row is logged and skipped; the rows after it are still imported.
              ImportInfo.WriteLog("Error While Importing Resolution Data", true);
              ImportInfo.WriteLog(exRow.Message, false);
              ImportInfo.WriteLog(exRow.StackTrace, false);
            }
          }
        }
      }
      catch (Exception ex)
      {
        ImportInfo.WriteLog("Error While Importing Resolution Data", true);
        ImportInfo.WriteLog(ex.Message, false);
        ImportInfo.WriteLog(ex.StackTrace, false);
      }
    }

    /// <summary>
    /// Follows the same steps as ImportResolution for tblNotice: for each import-log client the old
    /// rows are filtered by CodeNo, given the new ClientId and added to sqlTbl_Notice. A bad row is
    /// logged and skipped. An error outside the row loop, such as a null view, ends the method
    /// after logging, so later clients get no notice rows.
    /// </summary>
    private void ImportNotice()
    {
      int j = 0;
      try
      {
        DataRow drSql;
        DataRow drOld;
        foreach (DataRow Row in ImportInfo.tblImportLog.Rows)
        {
          sCodeForImport = Row["sCodeForImport"].ToString();
          sCodeForSave = Row["sCodeForSave"].ToString();

          DView_RocOld_Notice.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";

          for (j = 0; j < DView_RocOld_Notice.Count; j++)
          {
            try
            {
            drSql = sqlTbl_Notice.NewRow();
            drOld = DView_RocOld_Notice[j].Row;

            drSql["ClientId"] = sCodeForSave;
            // The old column is FYear and the new one is Finyear. Only the first four characters
            // are kept, so a shorter value throws and the row is skipped.
            drSql["Finyear"] = drOld["FYear"].ToString().Substring(0, 4);
            drSql["NoticeNo"] = drOld["NoticeNo"];
            // NoticeDate and MeetingDate go through ParseDate, while MeetingTime is copied
            // unchanged.
            drSql["NoticeDate"] = ImportRocTran.ParseDate(drOld["NoticeDate"]);
            drSql["MeetingDate"] = ImportRocTran.ParseDate(drOld["MeetingDate"]);
            drSql["MeetingTime"] = drOld["MeetingTime"];
            drSql["add1"] = drOld["add1"];
            drSql["add2"] = drOld["add2"];
            drSql["City"] = drOld["City"];
            drSql["State"] = drOld["State"];
            drSql["Pin"] = drOld["Pin"];
            drSql["BrdAgmEgm"] = drOld["BrdAgmEgm"];
            drSql["Remarks"] = drOld["Remarks"];
            sqlTbl_Notice.Rows.Add(drSql);
            }
            catch (Exception exRow)
            {
              // A bad row is logged and skipped; the rows after it are still imported.
              ImportInfo.WriteLog("Error While Importing Notice Data", true);
              ImportInfo.WriteLog(exRow.Message, false);
              ImportInfo.WriteLog(exRow.StackTrace, false);
            }
          }
        }
      }
      catch (Exception ex)
      {
        // Rows already added for earlier clients stay in sqlTbl_Notice and are still saved by
        // UpdateData.
        ImportInfo.WriteLog("Error While Importing Notice Data", true);
        ImportInfo.WriteLog(ex.Message, false);
        ImportInfo.WriteLog(ex.StackTrace, false);
      }
    }

    /// <summary>
    /// Performs the same per-client copy for TblResolutionNotice into sqlTbl_NoticeReso, with FYear
    /// cut to its first four characters as FinYear and the other columns copied unchanged. Row
    /// errors skip the row; other errors end the method after logging and keep the rows added so
    /// far.
    /// </summary>
    private void ImportNoticeResolution()
    {
      int j = 0;
      try
      {
        DataRow drSql;
        DataRow drOld;
        foreach (DataRow Row in ImportInfo.tblImportLog.Rows)
        {
          sCodeForImport = Row["sCodeForImport"].ToString();
          sCodeForSave = Row["sCodeForSave"].ToString();

          DView_RocOld_NoticeReso.RowFilter = "CodeNo='" + sCodeForImport.Replace("'", "''") + "'";

          for (j = 0; j < DView_RocOld_NoticeReso.Count; j++)
          {
            try
            {
            drSql = sqlTbl_NoticeReso.NewRow();
            drOld = DView_RocOld_NoticeReso[j].Row;

            drSql["ClientId"] = sCodeForSave;
            drSql["NoticeNo"] = drOld["NoticeNo"];
            drSql["SrNo"] = drOld["SrNo"];
            drSql["FinYear"] = drOld["FYear"].ToString().Substring(0, 4);
            drSql["ResoType"] = drOld["ResoType"];
            drSql["SubjectId"] = drOld["SubjectId"];
            drSql["SubjectMatter"] = drOld["SubjectMatter"];
            drSql["ResoSubject"] = drOld["ResoSubject"];
            drSql["ResoSubId"] = drOld["ResoSubId"];
            drSql["ExpStat"] = drOld["ExpStat"];
            sqlTbl_NoticeReso.Rows.Add(drSql);
            }
            catch (Exception exRow)
            {
              // A bad row is logged and skipped; the rows after it are still imported.
              ImportInfo.WriteLog("Error While Importing Notice Resolution Data", true);
              ImportInfo.WriteLog(exRow.Message, false);
              ImportInfo.WriteLog(exRow.StackTrace, false);
            }
          }
        }
      }
      catch (Exception ex)
      {
        ImportInfo.WriteLog("Error While Importing Notice Resolution Data", true);
        ImportInfo.WriteLog(ex.Message, false);
        ImportInfo.WriteLog(ex.StackTrace, false);
      }
    }

    /// <summary>
    /// Builds an adapter and an empty table for each of Tbl_Roc_Resolution, Tbl_Roc_Notice and
    /// Tbl_Roc_NoticeResolution. The adapter's insert command comes from a command builder, and the
    /// table comes from an FMTONLY query, which returns the column layout without rows. Each table
    /// sits in its own DataSet, so Tables[0] picks it whatever name it was filled under. The shared
    /// connection is closed and reopened so that it is open before the queries.
    /// </summary>
    private void FillSQLInfo()
    {
      SqlConnection sqlCon = ImportInfo.sqlConSoftware;

      sqlCon.Close();
      sqlCon.Open();

      SqlCommand sqlCmd_OA = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_Resolution; SET FMTONLY OFF;", sqlCon);
      sqlDa_Reso = new SqlDataAdapter(sqlCmd_OA);
      sqlCBuilder_Reso = new SqlCommandBuilder(sqlDa_Reso);
      // Passing true names the insert parameters after the columns; every row in these tables is
      // added by the import methods, so only an insert command is needed.
      sqlDa_Reso.InsertCommand = sqlCBuilder_Reso.GetInsertCommand(true);
      sqlDa_Reso.Fill(sqlDs_Reso, "sqlTbl_Resolution");
      if (sqlDs_Reso != null && sqlDs_Reso.Tables.Count > 0)
      {
        sqlTbl_Reso = sqlDs_Reso.Tables[0];
        dvSql_Reso = sqlTbl_Reso.DefaultView;
      }

      SqlCommand sqlCmd_GMNoti = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_Notice; SET FMTONLY OFF;", sqlCon);
      sqlDa_Notice = new SqlDataAdapter(sqlCmd_GMNoti);
      sqlCBuilder_Notice = new SqlCommandBuilder(sqlDa_Notice);
      sqlDa_Notice.InsertCommand = sqlCBuilder_Notice.GetInsertCommand(true);
      sqlDa_Notice.Fill(sqlDs_Notice, "sqlTbl_Notice");
      if (sqlDs_Notice != null && sqlDs_Notice.Tables.Count > 0)
      {
        sqlTbl_Notice = sqlDs_Notice.Tables[0];
        dvSql_Notice = sqlTbl_Notice.DefaultView;
      }

      SqlCommand sqlCmd_GMNotiResolution = new SqlCommand("SET FMTONLY ON; Select * From Tbl_Roc_NoticeResolution; SET FMTONLY OFF;", sqlCon);
      sqlDa_NoticeReso = new SqlDataAdapter(sqlCmd_GMNotiResolution);
      sqlCBuilder_NoticeReso = new SqlCommandBuilder(sqlDa_NoticeReso);
      sqlDa_NoticeReso.InsertCommand = sqlCBuilder_NoticeReso.GetInsertCommand(true);
      sqlDa_NoticeReso.Fill(sqlDs_NoticeReso, "sqlTbl_NoticeReso");
      if (sqlDs_NoticeReso != null && sqlDs_NoticeReso.Tables.Count > 0)
      {
        sqlTbl_NoticeReso = sqlDs_NoticeReso.Tables[0];
        dvSql_NoticeReso = sqlTbl_NoticeReso.DefaultView;
      }
    }

    /// <summary>
    /// Opens RocTran.roc under the old software path with ImportRocTran.RocPassword. It fills one
    /// DataSet per table with the rows whose CodeNo is in sPartyOldList, and closes the connection
    /// in the finally block even if a query fails. A failing query is not caught here, so it
    /// reaches Import's caller.
    /// </summary>
    private void FillOldRocInfo()
    {
      ImportInfo.ReportProgress(1, "Retrieving Resolution Data From Old Roc Software");

      OleDbDataAdapter OleDa = null;
      OleDbConnection oleCon = null;

      string strFileName = ImportInfo.sSoftwareOldPath;

      if (!strFileName.EndsWith("\\"))
      {
        strFileName += "\\";
      }

      strFileName += "\\Database\\CompuRoc\\RocTran.roc";

      oleCon = ImportCommonFunctions.GetMDBConn(
                   strFileName, ImportRocTran.RocPassword);
      oleCon.Open();
      try
      {

      // sPartyOldList is placed directly inside IN (...), so it must already be a valid list of
      // literals.
      OleDa = new OleDbDataAdapter("Select * From TblResolution Where CodeNo In(" + ImportInfo.sPartyOldList + ")", oleCon);
      OleDa.Fill(DSet_Reso, "tblResolution");

      OleDa = new OleDbDataAdapter("Select * From tblNotice Where CodeNo In(" + ImportInfo.sPartyOldList + ")", oleCon);
      OleDa.Fill(DSet_Notice, "tblNotice");

      OleDa = new OleDbDataAdapter("Select * From TblResolutionNotice Where CodeNo In(" + ImportInfo.sPartyOldList + ")", oleCon);
      OleDa.Fill(DSet_NoticeReso, "TblResolutionNotice");

      }
      finally
      {
        oleCon.Close();
      }

      // Fill creates the named table even when no rows match, so after a successful Fill each view
      // is set, though it may be empty.
      if (DSet_Reso != null && DSet_Reso.Tables.Contains("tblResolution"))
      {
        Tbl_RocOld_Reso = DSet_Reso.Tables["tblResolution"];
        DView_RocOld_Reso = Tbl_RocOld_Reso.DefaultView;
      }

      if (DSet_Notice != null && DSet_Notice.Tables.Contains("tblNotice"))
      {
        Tbl_RocOld_Notice = DSet_Notice.Tables["tblNotice"];
        DView_RocOld_Notice = Tbl_RocOld_Notice.DefaultView;
      }

      if (DSet_NoticeReso != null && DSet_NoticeReso.Tables.Contains("TblResolutionNotice"))
      {
        Tbl_RocOld_NoticeReso = DSet_NoticeReso.Tables["TblResolutionNotice"];
        DView_RocOld_NoticeReso = Tbl_RocOld_NoticeReso.DefaultView;
      }
    }
    /// <summary>
    /// Within the shared transaction, deletes each table's existing rows for the new client codes
    /// and then inserts the imported rows. Each table has its own catch, so one failure does not
    /// stop the other two, and the method returns false if any of them failed. Whether the work is committed is
    /// left to the caller.
    /// </summary>
    public bool UpdateData(SqlTransaction sqlT)
    {
      bool bResult = true;
      try
      {
        ImportInfo.AssignTransaction(sqlDa_Reso, sqlT);
        SqlCommand sqlCmd = new SqlCommand();
        sqlCmd.Connection = ImportInfo.sqlConSoftware;
        // Setting the Transaction on the command is needed because SqlClient rejects a command on
        // a connection that has a pending local transaction unless the command carries that
        // transaction.
        sqlCmd.Transaction = sqlT;
        // Deleting first means a rerun replaces the clients' rows instead of adding a second copy.
        // The delete stays inside sqlT even if the Update below fails, so the caller's commit or
        // rollback decides its fate.
        sqlCmd.CommandText = "Delete From Tbl_Roc_Resolution Where ClientId In (" + ImportInfo.sPartyNewList + ")";
        sqlCmd.ExecuteNonQuery();

        // Sends one insert for each row added by ImportResolution.
        sqlDa_Reso.Update(sqlTbl_Reso);

        ImportInfo.SetErrorTrack(sqlTbl_Reso);
      }
      catch (Exception ex)
      {
        bResult = false;
        ImportInfo.WriteLog("Error Occured While Commiting Resolution Data", true);
        ImportInfo.WriteLog(ex.Message, false);
        ImportInfo.WriteLog(ex.StackTrace, false);
      }

      try
      {
        ImportInfo.AssignTransaction(sqlDa_Notice, sqlT);
        SqlCommand sqlCmd = new SqlCommand();
        sqlCmd.Connection = ImportInfo.sqlConSoftware;
        sqlCmd.Transaction = sqlT;
        // Same delete-then-insert step for notices. A failure here is logged and sets bResult to
        // false, but it does not undo the resolution step.
        sqlCmd.CommandText = "Delete From Tbl_Roc_Notice Where ClientId In (" + ImportInfo.sPartyNewList + ")";
        sqlCmd.ExecuteNonQuery();

        sqlDa_Notice.Update(sqlTbl_Notice);


        ImportInfo.SetErrorTrack(sqlTbl_Notice);
      }
      catch (Exception ex)
      {
        bResult = false;
        ImportInfo.WriteLog("Error Occured While Commiting Notice Data", true);
        ImportInfo.WriteLog(ex.Message, false);
        ImportInfo.WriteLog(ex.StackTrace, false);
      }

      try
      {
        ImportInfo.AssignTransaction(sqlDa_NoticeReso, sqlT);
        SqlCommand sqlCmd = new SqlCommand();
        sqlCmd.Connection = ImportInfo.sqlConSoftware;
        sqlCmd.Transaction = sqlT;
        // Last table: bResult stays true only if all three blocks finished without an exception.
        sqlCmd.CommandText = "Delete From Tbl_Roc_NoticeResolution Where ClientId In (" + ImportInfo.sPartyNewList + ")";
        sqlCmd.ExecuteNonQuery();

        sqlDa_NoticeReso.Update(sqlTbl_NoticeReso);

        ImportInfo.SetErrorTrack(sqlTbl_NoticeReso);
      }
      catch (Exception ex)
      {
        bResult = false;
        ImportInfo.WriteLog("Error Occured While Commiting Notice Resolution Data", true);
        ImportInfo.WriteLog(ex.Message, false);
        ImportInfo.WriteLog(ex.StackTrace, false);
      }
      return bResult;
    }
  }
}
