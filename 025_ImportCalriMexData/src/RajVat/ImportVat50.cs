/*
 * Copies VAT 50 detail rows from the old OLE DB database of the following year into an in-memory
 * copy of tbl_rvt_Reg_vat50, then writes them to SQL Server inside a caller's transaction. Import
 * must run first: it loads the empty SQL layout and the three old tables, predicts the
 * tbl_rvt_Form10_Master identity values, and for each client in the import log adds detail rows
 * for four quarters under consecutive master ids. UpdateData then deletes the clients' saved rows
 * and inserts the queued ones through the adapter built in FillSQLInfo.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;

namespace ImportCalriMexData.RajVat
{
  class ImportVat50
  {
    /// <summary>
    /// Old client code taken from tblPmNam; getSrNo reads it as its filter value, so it must be set
    /// before getSrNo is called.
    /// </summary>
    string sCodeForImport = "";
    string sCodeForSave = "";
    string sImportCode = "";

    string fromDate = "";
    string Todate = "";
    #region Old VAT Variables Declaration
    OleDbConnection oleCon_AA;
    OleDbDataAdapter oleDa_AA;
    OleDbCommand oleCmd_AA;
    DataTable oleTbl_AA;
    DataView oleDv_AA;
    DataRowView oleDrv_AA;
    string OldTblName;

    #endregion

    #region Old VAT data Set Declaration
    DataSet oleDs_AA = new DataSet();
    DataSet dsO;
    #endregion

    #region New VAT variables

    /// <summary>
    /// Running master id, raised by one before each quarter of each client, so one client's
    /// quarters 1 to 4 get four consecutive values. It is a predicted identity value of
    /// tbl_rvt_Form10_Master, not one read back from that table.
    /// </summary>
    int NxtEntryId;
    #endregion

    #region New Vat data set Declaration
    DataSet sqlDs_50Detail = new DataSet();
    #endregion

    #region GM Variables Declareation
    SqlDataAdapter sqlDa_50Detail;
    SqlCommand sqlCmd_50Detail;
    SqlCommandBuilder sqlCBuilder_50Detail;

    DataTable sqlTbl_50Detail;
    DataView dvSql_50Detail;
    #endregion

    #region Data Teable & DataView Declaration of 50
    DataTable tblvat50;
    DataTable tblMaster;
    DataTable dtMaster;
    DataView dvoleMaster;
    DataView dvolevat50;
    #endregion

    #region Get Sql Table Structure
    /// <summary>
    /// FMTONLY makes SQL Server return only the column layout, so Fill creates an empty
    /// tbl_rvt_Reg_vat50 table whose added rows the generated insert command later saves. The
    /// shared connection is closed and reopened first so that it is open whatever state it was in.
    /// </summary>
    private void FillSQLInfo()
    {
      SqlConnection sqlCon = ImportInfo.sqlConSoftware;
      sqlCon.Close(); sqlCon.Open();

      sqlCmd_50Detail = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Reg_vat50;SET FMTONLY OFF;", sqlCon);
      sqlDa_50Detail = new SqlDataAdapter(sqlCmd_50Detail);
      sqlCBuilder_50Detail = new SqlCommandBuilder(sqlDa_50Detail);

      // Passing true names the insert parameters after the columns; every row in this table is
      // added by Import, so only an insert command is needed.
      sqlDa_50Detail.InsertCommand = sqlCBuilder_50Detail.GetInsertCommand(true);
      sqlDa_50Detail.Fill(sqlDs_50Detail, "tbl_rvt_Reg_vat50");
      if (sqlDs_50Detail != null && sqlDs_50Detail.Tables.Count > 0)
      {
        sqlTbl_50Detail = sqlDs_50Detail.Tables[0];
        dvSql_50Detail = sqlTbl_50Detail.DefaultView;
      }
    }
    #endregion

    #region Fill Old Type Table & Old Data Set
    /// <summary>
    /// Fills oleDs_AA in a fixed order, so Tables[0] is TBLRvat50, Tables[1] is TBLRvat50DETAIL and
    /// Tables[2] is TblRvat10. Import reads them by these indexes, so the order of the three Fill
    /// calls must not change. The connection is closed in the finally block even when a query
    /// fails, and the failure then reaches the caller.
    /// </summary>
    private void FillOldvat50Info()
    {
      ImportInfo.ReportProgress(3, "Retrieving vat50 Data from Old VAT Software");

      string importPath;
      int salesYear = ImportInfo.iSoftwareYear;
      salesYear++;
      // The file is taken from the year after iSoftwareYear. For example, 2013 becomes 2014, which
      // gives Database\Data2014\CyleTec\s02_14.vdb.
      importPath = @"Database\Data" + salesYear + @"\CyleTec\s02_" + salesYear.ToString().Substring(2) + ".vdb";

      // A separator is added only when the old path lacks a trailing backslash, so the joined path
      // has exactly one.
      if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
      {
        importPath = @"\" + importPath;
      }

      importPath = ImportInfo.sSoftwareOldPath + importPath;

      oleCon_AA = ImportCommonFunctions.GetMDBConn(importPath);
      oleCon_AA.Open();
      try
      {

      oleCmd_AA = new OleDbCommand("Select * from  TBLRvat50", oleCon_AA);
      oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
      oleDa_AA.Fill(oleDs_AA, "TBLRvat50");

      oleCmd_AA = new OleDbCommand("Select * from  TBLRvat50DETAIL", oleCon_AA);
      oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
      oleDa_AA.Fill(oleDs_AA, "TBLRvat50DETAIL");

      oleCmd_AA = new OleDbCommand("Select * from  TblRvat10", oleCon_AA);
      oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
      oleDa_AA.Fill(oleDs_AA, "TblRvat10");

      if (oleDs_AA != null && oleDs_AA.Tables.Count > 0)
      {
        oleTbl_AA = oleDs_AA.Tables[0];
        oleDv_AA = oleTbl_AA.DefaultView;
      }

      }
      finally
      {
        oleCon_AA.Close();
      }
      // dsO refers to the same DataSet object as oleDs_AA.
      dsO = oleDs_AA;
    }

    #endregion

    #region getsrno
    /// <summary>
    /// Returns the ID of the current client's TBLRvat50 row for the quarter with the highest SrNo,
    /// because the loop overwrites ssrno for each row in SrNo order; with no match it returns "0".
    /// For example, rows with SrNo 1 and 2 and IDs 7 and 9 give "9". The filter and sort stay set
    /// on dt's DefaultView afterwards.
    /// </summary>
    private string getSrNo(int Qtr, DataTable dt)
    {
      DataView dv = dt.DefaultView;
      string ssrno = "0";
      dv.RowFilter = "CLIENTID='" + sCodeForImport + "' and QUARTER=" + Qtr + " ";

      dv.Sort = "SrNo";
      for (int k = 0; k < dv.Count; k++)
      {
         ssrno = "0";
        ssrno = dv[k]["ID"].ToString();
      }
      return ssrno;
    }
    #endregion

    #region Import Method
    public void Import()
    {
      // FillSQLInfo must run before the loop because the new rows are added to the table it
      // creates, and FillOldvat50Info supplies dsO.
      FillSQLInfo();
      FillOldvat50Info();

      ImportInfo.WriteLog("Starting VAT 50 Importing", true);
      ImportInfo.ReportProgress(3, "Inserting Old VAT Data in VAT 50");

      #region Getting Next Int Value for Vat 50 Detail
      DataRow drSql;
 

      SqlCommand sqlCmd = new SqlCommand();
      sqlCmd.Connection = ImportInfo.sqlConSoftware;
      // ident_current gives the last identity value issued. When no identity value has been issued
      // it gives the seed, so one is subtracted to keep the increment before each quarter consistent:
      // with no value issued and a seed of 1, the first master id is 1.
      sqlCmd.CommandText = "SELECT @NoOfRec=SUM(CASE WHEN last_value IS NULL THEN 0 ELSE 1 END),@Nxtidnt=ident_current ('tbl_rvt_Form10_Master')" +
                           "FROM sys.identity_columns WHERE object_id=OBJECT_ID('tbl_rvt_Form10_Master')";

      // Both values come back through output parameters of one statement. @NoOfRec is 1 when the
      // identity has issued a value and 0 otherwise.
      sqlCmd.Parameters.Add("@NoOfRec", SqlDbType.Int);
      sqlCmd.Parameters.Add("@Nxtidnt", SqlDbType.Int);
      sqlCmd.Parameters["@NoOfRec"].Direction = ParameterDirection.Output;
      sqlCmd.Parameters["@Nxtidnt"].Direction = ParameterDirection.Output;
      sqlCmd.ExecuteNonQuery();

      int intNoOfRec = 0;
      int intNxtId = 0;

      intNoOfRec = Convert.ToInt32(sqlCmd.Parameters["@NoOfRec"].Value);
      intNxtId = Convert.ToInt32(sqlCmd.Parameters["@Nxtidnt"].Value);

      if (intNoOfRec == 0)
      {
        NxtEntryId = intNxtId - 1; // First Record Entered
      }
      else
      {
        NxtEntryId = intNxtId;
      }
      #endregion

      for (int k = 0; k < ImportInfo.tblImportLog.Rows.Count; k++)
      {
        sCodeForSave = ImportInfo.tblImportLog.Rows[k]["sCodeForSave"].ToString();
        sImportCode = ImportInfo.tblImportLog.Rows[k]["sCodeForImport"].ToString();

        // Clients with no CodeNo match in tblPmNam are skipped and do not advance NxtEntryId.
        DataView dv = ImportInfo.tblPmNam.DefaultView;
        dv.RowFilter = "CodeNo ='" + sImportCode + "'";
        if (dv.Count > 0)
        {
          // The second column of the first matching tblPmNam row becomes the old client code used
          // in the filters below.
          sCodeForImport = dv[0][1].ToString();
          ImportInfo.WriteLog("Importing VAT 50 Data of Client " + sCodeForImport, true);
          ImportInfo.ReportProgress(3, "Total VAT 50 Data  [" +
                                       ImportInfo.tblImportLog.Rows.Count +
                                       "]. Importing Data of " + k);

          // The row count and master id from before this client are kept so that the catch block
          // can undo this client's work.
          int rowsBefore = sqlTbl_50Detail.Rows.Count;
          int startId = NxtEntryId;
          try
          {
            //Dataview Declaration 
            tblvat50 = dvSql_50Detail.Table;
            tblMaster = dsO.Tables[2];
            dvoleMaster = tblMaster.DefaultView;
            dvolevat50 = dsO.Tables[1].DefaultView;
            dtMaster = dsO.Tables[0];

            // j runs over quarters 1 to 4. NxtEntryId rises before a quarter's rows are added,
            // even when the quarter has none, so a start of 10 gives quarters 1 to 4 the master
            // ids 11, 12, 13 and 14.
            for (int j = 1; j < 5; j++)
            {
              string srno = getSrNo(j, dtMaster);
              dvoleMaster.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + j + " and srNo=1";
              NxtEntryId += 1;
                // Detail rows are linked to their TBLRvat50 row by a ClientID column that holds
                // that row's ID, and Data0 fixes their order.
                dvolevat50.RowFilter = "ClientID=" + srno + "";
                dvolevat50.Sort = "Data0";
                for (int m = 0; m < dvolevat50.Count; m++)
                {
                  drSql = tblvat50.NewRow();

                  drSql["MasterId"]= NxtEntryId;
                  // GridRowIndex is the row's 0-based position in Data0 order within its quarter.
                  drSql["GridRowIndex"]= m;
                  // Cstr is given a maximum length for each column, from 11 for DealerTIN to 200
                  // for DealerName. DealerAddress is copied with no length argument.
                  drSql["DealerName"] = ImportRVat.Cstr(dvolevat50[m]["Data1"], 200);
                  drSql["DealerAddress"] =  dvolevat50[m]["Data2"].ToString();
                  drSql["DealerTIN"]= ImportRVat.Cstr(dvolevat50[m]["data3"], 11);
                  drSql["ChallanNo"] = ImportRVat.Cstr(dvolevat50[m]["data4"], 50);
                  drSql["PurchaseDate"]= ImportRVat.GetDate(dvolevat50[m]["Data5"].ToString());
                  drSql["GoodsName"] = ImportRVat.Cstr(dvolevat50[m]["Data6"], 50);
                  drSql["PurchaseValue"] = ImportRVat.cDbl(dvolevat50[m]["Data7"].ToString().Trim());
                  drSql["SerialNoVat49"]= ImportRVat.Cstr(dvolevat50[m]["Data8"], 50);
                  drSql["FormStatus"]= ImportRVat.Cstr(dvolevat50[m]["Data9"], 10);

                  tblvat50.Rows.Add(drSql);
                }
            }
          }
          catch (Exception ex)
          {
            ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
            ImportInfo.WriteLog(ex.Message, false);
            ImportInfo.WriteLog(ex.StackTrace, false);

            ImportInfo.ReportError(sCodeForImport, ex);
            // On failure the client is removed from the import log, and any rows already added for
            // it are removed from tblvat50.
            while (sqlTbl_50Detail.Rows.Count > rowsBefore)
              sqlTbl_50Detail.Rows.RemoveAt(sqlTbl_50Detail.Rows.Count - 1);
            // Form 10 queued four masters for this client all the same, so the next client starts past them.
            NxtEntryId = startId + 4;
            ImportInfo.RemoveFromLog(sCodeForImport);
          }
        }
      }
      // DataSet.Clear removes the old rows from all three tables but keeps their structure; dsO
      // and oleDs_AA are one object, so both are emptied.
      dsO.Clear();
    }
    #endregion

    #region Updata Data Tables
    /// <summary>
    /// Deletes the saved rows of every master that belongs to the new client list, then lets the
    /// adapter insert the queued rows, so a rerun replaces the rows rather than duplicating them.
    /// Both steps run in sqlT. No exception is caught here, so a failure reaches the caller;
    /// otherwise the method returns true.
    /// </summary>
    public bool UpdateData(SqlTransaction sqlT)
    {
      ImportInfo.AssignTransaction(sqlDa_50Detail, sqlT);
      SqlCommand sqlCmd = new SqlCommand();
      sqlCmd.Connection = ImportInfo.sqlConSoftware;
      sqlCmd.Transaction = sqlT;

      sqlCmd.CommandText = "delete from tbl_rvt_Reg_Vat50 where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
      sqlCmd.ExecuteNonQuery();

      ImportInfo.WriteLog("Updating VAT 50 Data. No of Records :" + sqlTbl_50Detail.Rows.Count.ToString(), true);
      sqlDa_50Detail.Update(sqlTbl_50Detail);
      ImportInfo.SetErrorTrack(sqlTbl_50Detail);

      return true;
    }
  #endregion
  }
}
