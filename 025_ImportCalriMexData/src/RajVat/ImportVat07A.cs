/*
 * Copies each logged client's VAT 07A purchase-dealer rows from the old Access database into
 * tbl_rvt_Reg_Vat07_8A. FillSQLInfo prepares an empty, schema-only target table with an adapter
 * and a generated insert command; FillOldVat07AInfo loads three old tables; Import works out the
 * master ids in step with the Form 10 masters and queues new rows in memory. UpdateData later
 * deletes the existing 7A rows for the chosen parties and saves the queued rows inside the
 * caller's transaction, so Import must run before UpdateData. Both depend on ImportInfo's shared
 * connection, import log and party list.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace ImportCalriMexData.RajVat
{
    class ImportVat07A
    {
        /// <summary>
        /// sCodeForImport is set for each client inside Import's loop, and getSrNo reads it, so
        /// getSrNo only gives meaningful results during that loop.
        /// </summary>
        string sCodeForImport, sCodeForSave, sImportCode;
        DataSet oleDs_AA = new DataSet();
        OleDbConnection oleCon_AA;
        OleDbDataAdapter oleDa_AA;
        OleDbCommand oleCmd_AA;
        DataTable oleTbl_AA;
        DataView oleDv_AA;
        DataRowView oleDrv_AA;
        string OldTblName;

        /// <summary>
        /// Refers to the same DataSet as oleDs_AA; by fill order table 0 is TBLRVAT07A, 1 is
        /// TBLRVAT07ADETAIL and 2 is TblRvat10.
        /// </summary>
        DataSet dsO;
        /// <summary>
        /// Follows the id the next Form 10 master will receive, so detail rows can carry their
        /// MasterId before the masters are saved.
        /// </summary>
        int NxtEntryId;
        string fromDate = "" , Todate = "";

        //Code For Sql Connection
        DataSet sqlDs_07ADetail = new DataSet();
        SqlDataAdapter sqlDa_07ADetail;
        SqlCommand sqlCmd_07ADetail;
        SqlCommandBuilder sqlCBuilder_07ADetail;
        DataTable sqlTbl_07ADetail;
        DataView dvSql_07ADetail;
        DataTable tblVat07A;
        DataTable tblMaster, dtMaster;
        DataView dvoleMaster,dvoleVat07A;
        
        /// <summary>
        /// Prepares the target table and its adapter; Close then Open makes sure the shared
        /// connection is open whatever state it was left in.
        /// </summary>
        private void FillSQLInfo()
        {
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            sqlCon.Close();
            sqlCon.Open();
            // FMTONLY ON makes the server return only column metadata, so Fill produces the
            // table's columns with no rows.
            sqlCmd_07ADetail = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Reg_Vat07_8A;SET FMTONLY OFF;", sqlCon);
            sqlDa_07ADetail = new SqlDataAdapter(sqlCmd_07ADetail);
            sqlCBuilder_07ADetail = new SqlCommandBuilder(sqlDa_07ADetail);
            // Only an insert command is needed, since every row added here is new; true gives the
            // parameters names taken from the columns.
            sqlDa_07ADetail.InsertCommand = sqlCBuilder_07ADetail.GetInsertCommand(true);

            sqlDa_07ADetail.Fill(sqlDs_07ADetail, "tbl_rvt_Reg_Vat07_8A");
            if (sqlDs_07ADetail != null && sqlDs_07ADetail.Tables.Count > 0)
            {
                sqlTbl_07ADetail = sqlDs_07ADetail.Tables[0];
                dvSql_07ADetail = sqlTbl_07ADetail.DefaultView;
            }
        }

        private void FillOldVat07AInfo()
        {
            ImportInfo.ReportProgress(3, "Retrieving VAT07A Data from Old VAT Software");
            string MDBPath = "";
            // For a SwYr of YYYY the path becomes Database\DataYYYY\CyleTec\s02_ followed by the
            // last two digits of YYYY and .vdb, under the old software folder.
            int SwYr = ImportInfo.iSoftwareYear + 1;
            MDBPath = @"Database\Data" + SwYr + @"\CyleTec\s02_" + SwYr.ToString().Substring(2) + ".vdb";
            // A separator is added only when the old path lacks a trailing backslash, so the
            // joined path never has two.
            if (!ImportInfo.sSoftwareOldPath.EndsWith(@"\"))
            {
                MDBPath = @"\" + MDBPath;
            }
            MDBPath = ImportInfo.sSoftwareOldPath + MDBPath;
            oleCon_AA = ImportCommonFunctions.GetMDBConn(MDBPath);
            oleCon_AA.Open();
            try
            {
            oleCmd_AA = new OleDbCommand("Select * from  TBLRVAT07A", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TBLRVAT07A");

            oleCmd_AA = new OleDbCommand("Select * from  TBLRVAT07ADETAIL", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TBLRVAT07ADETAIL");

            oleCmd_AA = new OleDbCommand("Select * from  TblRvat10", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TblRvat10");
            }
            finally
            {
                // Closing in finally releases the file even when one of the three fills throws.
                oleCon_AA.Close();
            }


            if (oleDs_AA != null && oleDs_AA.Tables.Count > 0)
            {
                oleTbl_AA = oleDs_AA.Tables[0];
                oleDv_AA = oleTbl_AA.DefaultView;
            }

            oleCon_AA.Close();

            dsO = oleDs_AA;
        }

        /// <summary>
        /// Filters the client's rows for one quarter, sorted by SrNo; the loop leaves the ID of the
        /// last row, which is the one with the highest SrNo, and "0" when there are none. Example:
        /// rows with SrNo 1 and 2 and IDs 15 and 16 return "16".
        /// </summary>
        string getSrNo(int Qtr, DataTable dt)
        {
            string sMasterId = "0";
            DataView dv = dt.DefaultView;
            dv.RowFilter = "CLIENTID='" + sCodeForImport + "' and QUARTER=" + Qtr + " ";
            dv.Sort = "SrNo";
            for (int i = 0; i < dv.Count; i++)
            {
                sMasterId = "0";
                sMasterId = dv[i]["ID"].ToString();
            }
            return sMasterId;
        }

        public void Import()
        {
            ImportInfo.WriteLog("Starting VAT 07A Importing", true);
            ImportInfo.ReportProgress(3, "Inserting Old VAT Data in VAT 07A");
            FillSQLInfo();
            FillOldVat07AInfo();
            #region "Finding NxtEntryId Value"

            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            // The output tells whether tbl_rvt_Form10_Master has issued an identity, and its current one,
            // and NxtEntryId is worked out from them to match the ids that table hands out.
            sqlCmd.CommandText = "SELECT @NoOfRec=SUM(CASE WHEN last_value IS NULL THEN 0 ELSE 1 END),@Nxtidnt=ident_current ('tbl_rvt_Form10_Master')" + "FROM sys.identity_columns WHERE object_id=OBJECT_ID('tbl_rvt_Form10_Master')";
            sqlCmd.Parameters.Add("@NoOfRec", SqlDbType.Int);
            sqlCmd.Parameters.Add("@Nxtidnt", SqlDbType.Int);
            sqlCmd.Parameters["@NoOfRec"].Direction = ParameterDirection.Output;
            sqlCmd.Parameters["@Nxtidnt"].Direction = ParameterDirection.Output;
            // Runs on the shared connection that FillSQLInfo opened.
            sqlCmd.ExecuteNonQuery();
            int iIdentity = 0;
            int iRecordCount = 0;
            iRecordCount = Convert.ToInt32(sqlCmd.Parameters["@NoOfRec"].Value);
            iIdentity = Convert.ToInt32(sqlCmd.Parameters["@Nxtidnt"].Value);

            // Before any id is issued ident_current returns the seed, which the first insert will take,
            // so one is subtracted to balance the increment before each quarter; e.g. seed 1 gives
            // 0, then 1 for the first quarter.
            if (iRecordCount == 0)
                NxtEntryId = iIdentity - 1;
            else
                NxtEntryId = iIdentity;

            #endregion
            for (int iLoop = 0; iLoop < ImportInfo.tblImportLog.Rows.Count; iLoop++)
            {
                sCodeForSave = ImportInfo.tblImportLog.Rows[iLoop]["sCodeForSave"].ToString();
                sImportCode = ImportInfo.tblImportLog.Rows[iLoop]["sCodeForImport"].ToString();

                DataView dv = ImportInfo.tblPmNam.DefaultView;
                // A client with no matching CodeNo is skipped without advancing NxtEntryId.
                dv.RowFilter = "CodeNo ='" + sImportCode + "'";
                if (dv.Count > 0)
                {
                    //sCodeForImport is ClientId Of old VAT Software sImportCode Is PMID Of Server
                    sCodeForImport = dv[0][1].ToString();
                    ImportInfo.WriteLog("Importing VAT 07A Data of Client " + sCodeForImport, true);
                    ImportInfo.ReportProgress(3, "Total VAT 07A Data  [" + ImportInfo.tblImportLog.Rows.Count + "]. Importing Data of " + iLoop);
                    // The row count and id are saved so a failure can remove this client's partial
                    // rows and reset the id.
                    int iStartRows = sqlTbl_07ADetail.Rows.Count;
                    int iStartId = NxtEntryId;
                    try
                    {

                        tblVat07A = dvSql_07ADetail.Table;
                        tblMaster = dsO.Tables[2];
                        dvoleMaster = tblMaster.DefaultView;
                        dvoleVat07A = (dsO.Tables[1]).DefaultView;
                        dtMaster = dsO.Tables[0];

                        // Quarters 1 to 4; NxtEntryId advances once per quarter even when no
                        // detail rows exist, so every client accounts for exactly four master ids.
                        for (int i = 1; i < 5; i++)
                        {
                            string SrNo = getSrNo(i, dtMaster);
                            dvoleMaster.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + i + " and srNo=1";

                            NxtEntryId++;
                            //Insert Purchase dealer Record For 7A

                            dvoleVat07A.RowFilter = "ClientID=" + SrNo + "";
                            // Detail rows are matched on their ClientID column against the ID
                            // chosen by getSrNo and ordered by Data0, which fixes the GridRowIndex
                            // order.
                            dvoleVat07A.Sort = "Data0";

                            for (int iLoopRow = 0; iLoopRow < dvoleVat07A.Count; iLoopRow++)
                            {
                                DataRow drSql = tblVat07A.NewRow();
                                drSql["MasterId"] = NxtEntryId;
                                // GridRowIndex counts from 0 within each quarter across both grids
                                // together.
                                drSql["GridRowIndex"] = iLoopRow;

                                // Only "Grid0" gives grid 1; any other value, including empty,
                                // gives grid 2.
                                if (dvoleVat07A[iLoopRow]["GridNameNo"].ToString() == "Grid0")

                                    drSql["GridNo"] = 1;
                                else
                                    drSql["GridNo"] = 2;

                                drSql["DealerName"] = ImportRVat.Cstr(dvoleVat07A[iLoopRow]["data1"], 250);
                                drSql["DealerTIN"] = ImportRVat.Cstr(dvoleVat07A[iLoopRow]["data2"], 11);
                                drSql["PurchaseValue"] = ImportRVat.cDbl( dvoleVat07A[iLoopRow]["Data3"].ToString().Trim());
                                drSql["VatPaid"] = ImportRVat.cDbl(dvoleVat07A[iLoopRow]["Data4"].ToString().Trim());
                                // The form number tags these rows so UpdateData's delete removes
                                // only 7A rows.
                                drSql["FormNo"] = "7A";
                                tblVat07A.Rows.Add(drSql);

                            }
                        }
                    }
                    catch (Exception err)
                    {
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(err.Message, false);
                        ImportInfo.WriteLog(err.StackTrace, false);
                        ImportInfo.ReportError(sCodeForImport, err);
                        ImportInfo.RemoveFromLog(sCodeForImport);
                        // Removes only the rows appended for the failing client, leaving earlier
                        // clients' rows queued.
                        while (sqlTbl_07ADetail.Rows.Count > iStartRows)
                            sqlTbl_07ADetail.Rows.RemoveAt(sqlTbl_07ADetail.Rows.Count - 1);
                        // Form 10 queued four masters for this client all the same, so the next client starts past them.
                        NxtEntryId = iStartId + 4;
                    }
                }

            }

            // Clears the old data, which is also oleDs_AA.
            dsO.Clear();
        }

        /// <summary>
        /// Deletes the existing 7A rows for the new party list before saving the queued rows, so
        /// running the import again replaces data instead of duplicating it. It returns true when
        /// it finishes; any exception reaches the caller, who controls the transaction.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_07ADetail, sqlT);


            SqlCommand sqlDlt = new SqlCommand();
            sqlDlt.Connection = ImportInfo.sqlConSoftware;
            sqlDlt.Transaction = sqlT;
            // sPartyNewList is placed directly in the IN list, so it must be a non-empty,
            // comma-separated list of client ids, or the statement fails.
            sqlDlt.CommandText = "delete from tbl_rvt_Reg_Vat07_8A where FormNo='7A' and masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlDlt.ExecuteNonQuery();

            ImportInfo.WriteLog("Updating VAT 07A Data. No of Records :" + sqlTbl_07ADetail.Rows.Count.ToString(), true);
            // Every queued row is in the Added state, so Update runs the generated insert command
            // for each one.
            sqlDa_07ADetail.Update(sqlTbl_07ADetail);
            ImportInfo.SetErrorTrack(sqlTbl_07ADetail);
            return true;
        }
        
    }
}
