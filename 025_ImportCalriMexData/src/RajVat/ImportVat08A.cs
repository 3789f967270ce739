/*
 * Copies VAT 08A purchase entries from an old per-year OLE DB database file into the
 * tbl_rvt_Reg_Vat07_8A SQL table. Import first loads an empty, schema-only copy of the target
 * table and the three old tables. It then takes each import-log client that has a tblPmNam entry
 * and works through four quarters. For each quarter it finds the old 08A master row and appends
 * that master's detail rows under a predicted Form 10 master id, with NxtEntryId advancing by four
 * per client. UpdateData must be called afterwards inside the caller's transaction: it deletes the
 * clients' existing 8A rows and inserts the queued ones.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using ImportCalriMexData;


namespace ImportCalriMexData.RajVat
{
    class ImportVat08A
    {
        /// <summary>
        /// sCodeForImport holds the old-software client id looked up from tblPmNam, sImportCode the
        /// import-log code used for that lookup, and sCodeForSave the import-log save code; only
        /// sCodeForImport drives the filters below.
        /// </summary>
        string sCodeForImport, sCodeForSave, sImportCode;
        private OleDbConnection oleCon_AA;
        private OleDbDataAdapter oleDa_AA;
        OleDbCommand oleCmd_AA;
        DataSet oleDs_AA = new DataSet();
        DataTable oleTbl_AA;
        DataView oleDv_AA;
        DataRowView oleDrv_AA;
        string OldTblName;
        string fromDate = "";
        string Todate = "";
        DataSet dsO;
        /// <summary>
        /// Last master id handed out; it is incremented before each quarter, so it holds the id
        /// used by the most recent quarter's detail rows.
        /// </summary>
        int NxtEntryId;

        SqlDataAdapter sqlDa_08ADetail;
        SqlCommand sqlCmd_08ADetail;
        SqlCommandBuilder sqlCBuilder_08ADetail;
        DataSet sqlDs_08ADetail = new DataSet();
        DataTable sqlTbl_08ADetail;
        DataView dvSql_08ADetail;

        DataTable tblVat08A;
        DataTable tblMaster;
        DataTable dtMaster;
        DataView dvoleMaster;
        DataView dvoleVat08A;


        /// <summary>
        /// Loads only the column layout of tbl_rvt_Reg_Vat07_8A: with FMTONLY ON the server returns
        /// metadata but no rows, so sqlTbl_08ADetail starts empty and every row Import adds is in
        /// the Added state, which makes the adapter's Update issue inserts only.
        /// </summary>
        private void FillSQLInfo()
        {
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            // The shared connection is closed and reopened so it is open whatever state earlier
            // steps left it in.
            sqlCon.Close();
            sqlCon.Open();

            sqlCmd_08ADetail = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Reg_Vat07_8A;SET FMTONLY OFF;", sqlCon);
            sqlDa_08ADetail = new SqlDataAdapter(sqlCmd_08ADetail);
            sqlCBuilder_08ADetail = new SqlCommandBuilder(sqlDa_08ADetail);
            // Passing true makes the builder name insert parameters after the columns; only an
            // insert command is set on the adapter.
            sqlDa_08ADetail.InsertCommand = sqlCBuilder_08ADetail.GetInsertCommand(true);
            sqlDa_08ADetail.Fill(sqlDs_08ADetail, "tbl_rvt_Reg_Vat07_8A");
            if (sqlDs_08ADetail != null && sqlDs_08ADetail.Tables.Count > 0)
            {
                sqlTbl_08ADetail = sqlDs_08ADetail.Tables[0];
                dvSql_08ADetail = sqlTbl_08ADetail.DefaultView;
            }



            
        }

        /// <summary>
        /// Builds the old database path from the year after ImportInfo.iSoftwareYear and loads
        /// three tables into oleDs_AA; for iSoftwareYear 2015 the relative part is
        /// Database\Data2016\CyleTec\s02_16.vdb.
        /// </summary>
        private void FillOldVat08AInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving VAT08A Data from Old VAT Software");
            // Create Connection
            string sConnStr;
            int iYear = ImportInfo.iSoftwareYear + 1;
            sConnStr = "Database\\Data" + (iYear) + @"\CyleTec\s02_" + (iYear).ToString().Substring(2) + ".vdb";
            // A separator is added only when the configured old path lacks a trailing backslash,
            // so a path with or without one gives the same file.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
            {
                sConnStr = @"\" + sConnStr;
            }
            sConnStr = ImportInfo.sSoftwareOldPath + sConnStr;
            oleCon_AA = ImportCommonFunctions.GetMDBConn(sConnStr);
            // Open sits before the try, so if it throws the finally block is not reached and the
            // exception leaves Import before any client is processed.
            oleCon_AA.Open();
            try
            {

            oleCmd_AA = new OleDbCommand("Select * from  TBLRVAT08A", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            // The fill order fixes the table indexes Import relies on: TBLRVAT08A is Tables[0],
            // TBLRVAT08ADETAIL Tables[1] and TblRvat10 Tables[2].
            oleDa_AA.Fill(oleDs_AA, "TBLRVAT08A");


            oleCmd_AA = new OleDbCommand("Select * from  TBLRVAT08ADETAIL", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TBLRVAT08ADETAIL");
            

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
            // dsO refers to the same DataSet as oleDs_AA, so clearing dsO at the end of Import
            // empties oleDs_AA too.
            dsO = oleDs_AA;
        }


        /// <summary>
        /// Returns the ID of the old 08A master row for the current client and quarter. Rows are
        /// sorted by SrNo and the loop overwrites sBilNo on each pass, so the ID of the row with
        /// the highest SrNo wins; with no matching row the result is "0", which then selects detail
        /// rows whose ClientID is 0.
        /// </summary>
        private string getSrNo(int Qtr, DataTable dt)
        {
            
            string sBilNo = "0";
            DataView dvMter = dt.DefaultView;
            dvMter.RowFilter = "CLIENTID='" + sCodeForImport + "' and QUARTER=" + Qtr + " ";
            dvMter.Sort = "SrNo";
            for (int i = 0; i < dvMter.Count; i++)
            {
                sBilNo = "0";
             
                sBilNo = dvMter[i]["ID"].ToString();
            }
            return sBilNo;
        }

        /// <summary>
        /// Must run before UpdateData. Loads both sides, reads the master identity counter once,
        /// then walks the import log using the connection FillSQLInfo just reopened.
        /// </summary>
        public void Import()
        {
            ImportInfo.WriteLog("Starting VAT 08A Importing", true);
            //Fill SQL Info
            ImportInfo.ReportProgress(3, "Inserting Old VAT Data in VAT 08A");
            FillSQLInfo();

            //Fill Old VAT Info
            FillOldVat08AInfo();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ImportInfo.sqlConSoftware;
            // Returns the current identity value of tbl_rvt_Form10_Master and whether any id has
            // been issued yet, since last_value stays NULL until then.
            cmd.CommandText = "SELECT @NoOfRec=SUM(CASE WHEN last_value IS NULL THEN 0 ELSE 1 END),@Nxtidnt=ident_current ('tbl_rvt_Form10_Master')" +
                                 "FROM sys.identity_columns WHERE object_id=OBJECT_ID('tbl_rvt_Form10_Master')";
            cmd.Parameters.Add("@NoOfRec", SqlDbType.Int);
            cmd.Parameters.Add("@Nxtidnt", SqlDbType.Int);
            cmd.Parameters["@NoOfRec"].Direction = ParameterDirection.Output;
            cmd.Parameters["@Nxtidnt"].Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();
            int iCnt = 0, iSeed = 0;
            iCnt = Convert.ToInt32(cmd.Parameters["@NoOfRec"].Value);
            iSeed = Convert.ToInt32(cmd.Parameters["@Nxtidnt"].Value);
            // Before any id is issued, ident_current gives the seed rather than a used id. Stepping back
            // one keeps the increment inside the quarter loop in line with the first id the table
            // will assign.
            if (iCnt == 0)
                NxtEntryId = iSeed - 1;
            else
                NxtEntryId = iSeed;


            // Example: if ids up to 120 exist, NxtEntryId starts at 120, the first client's
            // quarters get MasterId 121 to 124 and the next client's 125 to 128; on a fresh table
            // seeded at 1 it starts at 0 and the first quarter gets 1.
            for (int iCounterA = 0; iCounterA < ImportInfo.tblImportLog.Rows.Count; iCounterA++)
            {
                sCodeForSave = ImportInfo.tblImportLog.Rows[iCounterA]["sCodeForSave"].ToString();
                sImportCode = ImportInfo.tblImportLog.Rows[iCounterA]["sCodeForImport"].ToString();
                DataView dvtemp = ImportInfo.tblPmNam.DefaultView;
                dvtemp.RowFilter = "CodeNo ='" + sImportCode + "'";
                // Clients with no tblPmNam row are skipped entirely and take no master ids, so the
                // next client continues from the same NxtEntryId.
                if (dvtemp.Count > 0)
                {
                    // The second column of the matching tblPmNam row is the client id used in the
                    // old tables.
                    sCodeForImport = dvtemp[0][1].ToString();
                    ImportInfo.WriteLog("Importing VAT 08A Data of Client " + sCodeForImport, true);
                    ImportInfo.ReportProgress(3, "Total VAT 08A Data  [" + ImportInfo.tblImportLog.Rows.Count + "]. Importing Data of " + iCounterA);



                    // Row count and id are saved so a failure part way through this client can
                    // undo exactly what it added.
                    int iRowsBefore = sqlTbl_08ADetail.Rows.Count;
                    int iEntryIdBefore = NxtEntryId;
                    try
                    {

                        tblVat08A = dvSql_08ADetail.Table;
                        tblMaster = dsO.Tables[2];
                        dvoleMaster = tblMaster.DefaultView;
                        dvoleVat08A = dsO.Tables[1].DefaultView;
                        dtMaster = dsO.Tables[0];


                        // Quarters 1 to 4 each consume one master id even when a quarter has no
                        // detail rows, which keeps the count at four per client.
                        for (int i = 1; i <= 4; i++)
                        {
                            String sdetail = getSrNo(i, dtMaster);
                            dvoleMaster.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + i + " and srNo=1";
                            NxtEntryId ++;
                            // Detail rows link to their master through ClientID, which holds the
                            // master ID from getSrNo, and Data0 gives their order.
                            dvoleVat08A.RowFilter = "ClientID=" + sdetail + "";
                            dvoleVat08A.Sort = "Data0";
                            for (int j = 0; j < dvoleVat08A.Count; j++)
                            {


                                DataRow dr = tblVat08A.NewRow();
                                dr["MasterId"] = NxtEntryId;
                                // GridRowIndex is the position within this quarter's sorted
                                // details and restarts at 0 each quarter.
                                dr["GridRowIndex"] = j;

                                // Only detail rows tagged Grid0 get a GridNo; for any other tag
                                // the column is left as NewRow created it.
                                if (dvoleVat08A[j]["GridNameNo"].ToString() == "Grid0")
                                {
                                    dr["GridNo"] = 1;
                                }
                                dr["DealerName"] = ImportRVat.Cstr(dvoleVat08A[j]["data1"], 250);
                                dr["DealerTIN"] = ImportRVat.Cstr(dvoleVat08A[j]["data2"], 11);
                                dr["PurchaseValue"] = ImportRVat.cDbl(dvoleVat08A[j]["Data3"].ToString().Trim());
                                dr["VatPaid"] = ImportRVat.cDbl(dvoleVat08A[j]["Data4"].ToString().Trim());
                                // FormNo 8A is what UpdateData's delete filter matches, so rows of
                                // other forms in the same table are untouched.
                                dr["FormNo"] = "8A";
                                tblVat08A.Rows.Add(dr);

                            }



                        }
                    }
                    catch (Exception exc)
                    {
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(exc.Message, false);
                        ImportInfo.WriteLog(exc.StackTrace, false);
                        ImportInfo.ReportError(sCodeForImport, exc);
                        ImportInfo.RemoveFromLog(sCodeForImport);
                        // New rows are appended at the end of the table, so removing from the end
                        // back to the saved count drops only this client's rows.
                        while (sqlTbl_08ADetail.Rows.Count > iRowsBefore)
                            sqlTbl_08ADetail.Rows.RemoveAt(sqlTbl_08ADetail.Rows.Count - 1);
                        // Form 10 queued four masters for this client all the same, so the next client starts past them.
                        NxtEntryId = iEntryIdBefore + 4;
                    }
                }
            }
            // Only the old data is cleared; the rows queued in sqlTbl_08ADetail stay for
            // UpdateData.
            dsO.Clear();
        }

        /// <summary>
        /// Runs inside the caller's transaction, so the delete and the inserts commit or roll back
        /// together. Existing 8A rows are found through the Form 10 masters of the clients in
        /// ImportInfo.sPartyNewList, then every Added row is inserted; it returns true whenever no
        /// exception is raised.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_08ADetail, sqlT);
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            sqlCmd.Transaction = sqlT;
            sqlCmd.CommandText = "delete from tbl_rvt_Reg_Vat07_8A where FormNo='8A' and masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd.ExecuteNonQuery();
            ImportInfo.WriteLog("Updating VAT 08A Data. No of Records :" + sqlTbl_08ADetail.Rows.Count.ToString(), true);
            sqlDa_08ADetail.Update(sqlTbl_08ADetail);
            ImportInfo.SetErrorTrack(sqlTbl_08ADetail);


            return true;
        }

    }

}
