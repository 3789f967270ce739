/*
 * Copies VAT 48 purchase rows from an old Access database into the SQL table tbl_rvt_Reg_vat48.
 * FillSQLInfo loads that table's schema and an insert command, FillOldvat48Info reads three old
 * tables into dsO, and Import walks the import log, adding rows for each matched client under
 * master ids counted on from the identity of tbl_rvt_Form10_Master. UpdateData then deletes the
 * clients' existing rows and writes the queued ones inside the caller's transaction. Import must
 * run before UpdateData, because tblvat48, which Import fills, is the same table as
 * sqlTbl_48Detail, which UpdateData saves.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using ImportSoftwareData;
using System.Windows.Forms;

namespace ImportCalriMexData.RajVat
{
    class ImportVat48
    {
        #region TO Do

        /// <summary>
        /// Old client id taken from tblPmNam for the current log row; getSrNo and the row filters
        /// in Import read it.
        /// </summary>
        string sCodeForImport;
        string sCodeForSave;
        string sImportCode;
        #endregion
        #region Old Data Declaration

        private OleDbConnection oleCon_AA;
        private OleDbDataAdapter oleDa_AA;
        private OleDbCommand oleCmd_AA;
        private DataSet oleDs_AA = new DataSet();
        private DataTable oleTbl_AA;
        private DataView oleDv_AA;
        private DataRowView oleDrv_AA;
        string OldTblName;
        
        private string fromDate="";
        private string Todate="";
        private DataSet dsO = new DataSet();
        
        #endregion Old Data Declaration
        #region SQL Declaration
        /// <summary>
        /// Last master id handed out; Import raises it by one before each quarter, so each client
        /// uses four ids.
        /// </summary>
        private int NxtEntryId;      //Form 10 Master

        private SqlDataAdapter sqlDa_48Detail;
        private SqlCommand sqlCmd_48Detail;
        private SqlCommandBuilder sqlCBuilder_48Detail;
        private DataTable sqlTbl_48Detail;
        private DataView dvSql_48Detail;

        private DataSet sqlDs_48Detail = new DataSet();
        #endregion SQL Declaration

        #region FillData

        /// <summary>
        /// Builds the adapter and an empty copy of tbl_rvt_Reg_vat48 that Import fills and
        /// UpdateData saves.
        /// </summary>
        private void FillSQLInfo()
        {
            #region 48 Detail tbl_rvt_Reg_Vat48

            // Closing and then opening leaves the shared connection open whatever state it was in.
            SqlConnection MyCon = ImportInfo.sqlConSoftware;
            MyCon.Close();
            MyCon.Open();

            // With FMTONLY ON the server returns only column metadata, so Fill creates the columns
            // with no rows and no existing data is loaded.
            sqlCmd_48Detail = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Reg_vat48;SET FMTONLY OFF;", MyCon);
            sqlDa_48Detail = new SqlDataAdapter(sqlCmd_48Detail);
            sqlCBuilder_48Detail = new SqlCommandBuilder(sqlDa_48Detail);
            // Passing true makes the generated insert parameters use column names.
            sqlDa_48Detail.InsertCommand = sqlCBuilder_48Detail.GetInsertCommand(true);
            sqlDa_48Detail.Fill(sqlDs_48Detail, "tbl_rvt_Reg_vat48");
            if (sqlDs_48Detail != null && sqlDs_48Detail.Tables.Count > 0)
            {
                sqlTbl_48Detail = sqlDs_48Detail.Tables[0];
                dvSql_48Detail = sqlTbl_48Detail.DefaultView;
            }
            #endregion
        }

        /// <summary>
        /// Reads the three old tables into dsO; the order of the Fill calls fixes the indexes
        /// Import uses: 0 is TBLRvat48, 1 is TBLRvat48DETAIL, 2 is TblRvat10.
        /// </summary>
        private void FillOldvat48Info()
        {
            ImportInfo.ReportProgress(3, "Retrieving vat48 Data from Old VAT Software");

            string FromAccessPath;
            // The folder and file name come from the year after iSoftwareYear; for a year of 2015
            // this gives "Database\Data2016\CyleTec\s02_16.vdb".
            int PreviousYear = ImportInfo.iSoftwareYear + 1;
            FromAccessPath = "Database\\Data" + PreviousYear + "\\CyleTec\\s02_" + PreviousYear.ToString().Substring(2) + ".vdb";
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
                FromAccessPath = "\\" + FromAccessPath;
            FromAccessPath = ImportInfo.sSoftwareOldPath + FromAccessPath;
            oleCon_AA = ImportCommonFunctions.GetMDBConn(FromAccessPath);
            oleCon_AA.Open();
            // The finally closes the Access connection even if one of the reads throws.
            try
            {
            oleCmd_AA = new OleDbCommand("Select * from  TBLRvat48", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TBLRvat48");

            oleCmd_AA = new OleDbCommand("Select * from  TBLRvat48DETAIL", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TBLRvat48DETAIL");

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
            dsO = oleDs_AA;
        }

        #endregion

        /// <summary>
        /// Returns the ID of the TBLRvat48 row for the current client and quarter; with several
        /// matches it returns the one with the highest SrNo, because the loop keeps only the last
        /// row in sorted order. With no match it returns "0".
        /// </summary>
        private string getSrNo(int Qtr, DataTable dt)
        {
            string res = "0";
            DataView dv = dt.DefaultView;
            // The client id is quoted here as text, while the filters in Import compare it
            // unquoted.
            dv.RowFilter = "CLIENTID='" + sCodeForImport + "' and QUARTER=" + Qtr + " ";
            dv.Sort = "SrNo";
            for (int I = 0; I < dv.Count; I++)
            {
                res = "0";
                res = dv[I]["ID"].ToString();
            }
            return res;
        }

        public void Import()
        {

            FillSQLInfo();
            FillOldvat48Info();

            ImportInfo.WriteLog("Starting VAT 48 Importing", true);
            ImportInfo.ReportProgress(3, "Inserting Old VAT Data in VAT 48");
            DataRow dr;

             SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            // ident_current gives the last identity handed out for the table. Before any is issued it
            // gives the seed itself, and the next insert uses that seed.
            sqlCmd.CommandText = "SELECT @NoOfRec=SUM(CASE WHEN last_value IS NULL THEN 0 ELSE 1 END),@Nxtidnt=ident_current ('tbl_rvt_Form10_Master')" +
                                                    "FROM sys.identity_columns WHERE object_id=OBJECT_ID('tbl_rvt_Form10_Master')";
                sqlCmd.Parameters.Add("@NoOfRec", SqlDbType.Int);
                sqlCmd.Parameters.Add("@Nxtidnt", SqlDbType.Int);

                sqlCmd.Parameters["@NoOfRec"].Direction = ParameterDirection.Output;
                sqlCmd.Parameters["@Nxtidnt"].Direction = ParameterDirection.Output;
                
                sqlCmd.ExecuteNonQuery();
                int iNoOfRec = 0; int iNxtidnt = 0;
                iNoOfRec = Convert.ToInt32(sqlCmd.Parameters["@NoOfRec"].Value);
                iNxtidnt = Convert.ToInt32(sqlCmd.Parameters["@Nxtidnt"].Value);
                // If no identity value has been issued yet, ident_current returns the seed, so the
                // id is stepped back one and the first increment lands on the seed. For example,
                // seed 1 gives 0, then 1; a table whose last id is 100 gives 100, and the first
                // client then uses 101 to 104.
                if (iNoOfRec == 0)
                {
                    
                    NxtEntryId = iNxtidnt - 1;
                }
                else
                {
                    NxtEntryId = iNxtidnt;
                }
            
            
            // Only log rows whose import code has a CodeNo match in tblPmNam are imported; others
            // are skipped without a log entry.
            for (int I = 0; I < ImportInfo.tblImportLog.Rows.Count; I++)
            {
                sCodeForSave = ImportInfo.tblImportLog.Rows[I]["sCodeForSave"].ToString();
                sImportCode = ImportInfo.tblImportLog.Rows[I]["sCodeForImport"].ToString();
                DataView dvPmNam = ImportInfo.tblPmNam.DefaultView;
                dvPmNam.RowFilter = "CodeNo ='" + sImportCode + "'";
                if (dvPmNam.Count > 0)
                {

                    // Column 1 of the tblPmNam row is the client id used by the old tables.
                    sCodeForImport = dvPmNam[0][1].ToString();

                    ImportInfo.WriteLog("Importing VAT 48 Data of Client " + sCodeForImport, true);
                    ImportInfo.ReportProgress(3, "Total VAT 48 Data  [" + ImportInfo.tblImportLog.Rows.Count + "]. Importing Data of " + I);
                    // These two values let the catch block undo a failed client. On the first
                    // client tblvat48 is still null, so the count starts at 0.
                    int iRowsBefore = tblvat48 == null ? 0 : tblvat48.Rows.Count;
                    int iStartId = NxtEntryId;
                    try
                    {
                        // tblvat48 is the table behind dvSql_48Detail, so rows added to it are the
                        // rows UpdateData saves.
                        tblvat48 = dvSql_48Detail.Table;
                        tblMaster = dsO.Tables[2];
                        dvoleMaster = tblMaster.DefaultView;
                        dvolevat48 = dsO.Tables[1].DefaultView;
                        dtMaster = dsO.Tables[0];


                        // Quarters 1 to 4; each quarter uses the next master id even when it has
                        // no detail rows, which keeps the ids in step with four masters per
                        // client.
                        for (int intr = 1; intr < 5; intr++)
                        {
                            string srno = getSrNo(intr, dtMaster);
                            dvoleMaster.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + intr + " and srNo=1";


                            NxtEntryId = ++NxtEntryId;
                            // Detail rows link to TBLRvat48 through its ID, held in the old
                            // ClientID column; if getSrNo found nothing, this filter matches
                            // ClientID 0.
                            dvolevat48.RowFilter = "ClientID=" + srno + "";
                            dvolevat48.Sort = "Data0";
                            for (int icnt = 0; icnt < dvolevat48.Count; icnt++)
                            {
                                dr = tblvat48.NewRow();
                                dr["MasterId"] = NxtEntryId;
                                // The row position follows the Data0 sort order set above,
                                // starting at 0 for each quarter.
                                dr["GridRowIndex"] = icnt;
                                dr["DealerName"] = ImportRVat.Cstr(dvolevat48[icnt]["Data1"], 200);
                                dr["DealerAddress"] = dvolevat48[icnt]["Data2"].ToString();
                                dr["DealerTIN"] = ImportRVat.Cstr(dvolevat48[icnt]["data3"], 11);
                                dr["ChallanNo"] = ImportRVat.Cstr(dvolevat48[icnt]["data4"], 50);
                                dr["PurchaseDate"] = ImportRVat.GetDate(dvolevat48[icnt]["Data5"].ToString());
                                dr["GoodsName"] = ImportRVat.Cstr(dvolevat48[icnt]["Data6"], 50);
                                dr["PurchaseValue"] = ImportRVat.cDbl(dvolevat48[icnt]["Data7"].ToString().Trim());
                                dr["SerialNoVat47"] = ImportRVat.Cstr(dvolevat48[icnt]["Data8"], 50);
                                dr["FormStatus"] = ImportRVat.Cstr(dvolevat48[icnt]["Data9"], 10);
                                tblvat48.Rows.Add(dr);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                        ImportInfo.ReportError(sCodeForImport, ex);
                        // A failed client is taken out of the import log. Rows already added for
                        // it are dropped from tblvat48.
                        if (tblvat48 != null)
                            while (tblvat48.Rows.Count > iRowsBefore)
                                tblvat48.Rows.RemoveAt(tblvat48.Rows.Count - 1);
                        // Form 10 queued four masters for this client all the same, so the next client starts past them.
                        NxtEntryId = iStartId + 4;
                        ImportInfo.RemoveFromLog(sCodeForImport);
                    }
                }
            }
            // Empties the old data once all clients are done; it is not needed again after this
            // point.
            dsO.Clear();
        }

        /// <summary>
        /// Runs inside the caller's transaction; the delete comes before the adapter update, so the
        /// clients' old rows are removed before the new ones are inserted under the same master
        /// ids.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_48Detail, sqlT);
            SqlCommand sqlCmd_48Detail = new SqlCommand();
            sqlCmd_48Detail.Connection = ImportInfo.sqlConSoftware;
            sqlCmd_48Detail.Transaction = sqlT;
            // The rows removed are those whose master belongs to a client in
            // ImportInfo.sPartyNewList, which is spliced into the SQL text as it stands.
            sqlCmd_48Detail.CommandText = "delete from tbl_rvt_Reg_Vat48 where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            sqlCmd_48Detail.ExecuteNonQuery();
            ImportInfo.WriteLog("Updating VAT 48 Data. No of Records :" + sqlTbl_48Detail.Rows.Count.ToString(), true);
            // All rows in the table are new, so Update sends only inserts through the command
            // built in FillSQLInfo.
            sqlDa_48Detail.Update(sqlTbl_48Detail);
            ImportInfo.SetErrorTrack(sqlTbl_48Detail);
            return true;
        }


        /// <summary>
        /// Target rows for the current import; set from dvSql_48Detail at the start of each client.
        /// </summary>
        private DataTable tblvat48;

        private DataTable tblMaster;
        private DataTable dtMaster;
        private DataView dvoleMaster;
        private DataView dvolevat48;
        
    }
}
