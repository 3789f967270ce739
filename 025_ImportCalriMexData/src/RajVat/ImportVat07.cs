/*
 * Copies VAT 07 register rows from the old .vdb database, read through OLE DB, into the SQL table
 * tbl_rvt_Reg_Vat07. Import first loads an empty schema copy of the SQL table and three old
 * tables. It then walks each client in the import log and, for quarters 1 to 4, maps that
 * quarter's old detail rows onto new rows keyed by a predicted Form 10 master id. Nothing reaches
 * SQL Server until UpdateData runs inside the caller's transaction, deleting the clients' existing
 * VAT 07 rows and inserting the collected ones. Import must therefore run before UpdateData on the
 * same instance.
 */
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System;

namespace ImportCalriMexData.RajVat
{
    class ImportVat07
    {
        #region Local Variables
        /// <summary>
        /// Client code taken from column 1 of the matching tblPmNam row; getSrNo and the old-table
        /// filters read it, so it must be set before they run.
        /// </summary>
        string sCodeForImport;
        string sCodeForSave;
        string sImportCode;
        string fromDate = "";
        string Todate = "";
        #region Old Data
        OleDbConnection oleCon_AA;
        OleDbDataAdapter oleDa_AA;
        OleDbCommand oleCmd_AA;
        DataSet oleDs_AA = new DataSet();
        DataTable oleTbl_AA;
        DataView oleDv_AA;
        DataRowView oleDrv_AA;
        string OldTblName;
        DataSet dsO;
        #endregion

        #region New Data
        /// <summary>
        /// Predicted Form 10 master id written into MasterId; it is seeded from the master table's
        /// identity and grows by one per quarter, four per client.
        /// </summary>
        int NxtEntryId;
        SqlDataAdapter sqlDa_07Detail;
        SqlCommand sqlCmd_07Detail;
        SqlCommandBuilder sqlCBuilder_07Detail;
        DataSet sqlDs_07Detail = new DataSet();
        /// <summary>
        /// Starts with columns but no rows and collects every client's new rows until UpdateData
        /// saves them.
        /// </summary>
        DataTable sqlTbl_07Detail;
        DataView dvSql_07Detail;
        #endregion
        DataTable tblVat07;
        DataTable tblMaster;
        DataTable dtMaster;
        DataView dvoleMaster;
        DataView dvoleVat07;
        #endregion
        #region Get Information
        /// <summary>
        /// Builds the adapter for tbl_rvt_Reg_Vat07 on the shared software connection, closing and
        /// reopening it first so it is open whatever state it was in. FMTONLY makes the fill return
        /// column metadata only, so the table starts empty and every row added later is an insert;
        /// the builder's insert command uses column names as parameter names.
        /// </summary>
        void FillSQLInfo()
        {
            SqlConnection sqlCon_AA = ImportInfo.sqlConSoftware;
            sqlCon_AA.Close();
            sqlCon_AA.Open();
            sqlCmd_07Detail = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Reg_Vat07;SET FMTONLY OFF;", sqlCon_AA);
            sqlDa_07Detail = new SqlDataAdapter(sqlCmd_07Detail);
            sqlCBuilder_07Detail = new SqlCommandBuilder(sqlDa_07Detail);
            sqlDa_07Detail.InsertCommand = sqlCBuilder_07Detail.GetInsertCommand(true);
            sqlDa_07Detail.Fill(sqlDs_07Detail, "tbl_rvt_Reg_Vat07");
            if (sqlDs_07Detail != null && sqlDs_07Detail.Tables.Count > 0)
            {
                sqlTbl_07Detail = sqlDs_07Detail.Tables[0];
                dvSql_07Detail = sqlTbl_07Detail.DefaultView;
            }
        }
        /// <summary>
        /// Opens the old database for the year after iSoftwareYear: with 2012 the path goes through
        /// a Data2013 folder to file s02_13.vdb. The three tables are filled in a fixed order and
        /// Import reads them by index, 0 for TBLRVAT07, 1 for TBLRVAT07DETAIL and 2 for TblRvat10,
        /// so changing the order breaks it. The connection is closed in finally even when a fill
        /// fails.
        /// </summary>
        void FillOldVat07Info()
        {
            ImportInfo.ReportProgress(3, "Retrieving VAT07 Data from Old VAT Software");
            string oldpath;

            int iSoftwareYear = ImportInfo.iSoftwareYear;
            iSoftwareYear++;
            oldpath = "Database\\Data" + iSoftwareYear + "\\CyleTec\\s02_" + iSoftwareYear.ToString().Substring(2) + ".vdb";

            // Adds the separator only when the configured folder lacks a trailing backslash, so
            // C:\Old and C:\Old\ give the same path.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\") == true)
            {
                oldpath = "\\" + oldpath;
            }
            oldpath = ImportInfo.sSoftwareOldPath + oldpath;
            oleCon_AA = ImportCommonFunctions.GetMDBConn(oldpath);
            oleCon_AA.Open();
            try
            {
            oleCmd_AA = new OleDbCommand("Select * from  TBLRVAT07", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TBLRVAT07");
            oleCmd_AA = new OleDbCommand("Select * from  TBLRVAT07DETAIL", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TBLRVAT07DETAIL");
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

        /// <summary>
        /// Returns, as text, the ID of the row with the highest SrNo for the current client and
        /// quarter, because the loop overwrites sTemp each pass and the last row in SrNo order
        /// wins; with no matching row it returns "0". The filter and sort are set on the table's
        /// shared DefaultView and stay on it after return.
        /// </summary>
        string getSrNo(int Qtr, DataTable dt)
        {
            string sTemp = "0";
            DataView dvT = dt.DefaultView;//master
            dvT.RowFilter = "CLIENTID='" + sCodeForImport + "' and QUARTER=" + Qtr + " ";
            dvT.Sort = "SrNo";
            for (int iCnt = 0; iCnt < dvT.Count; iCnt++)
            {
                sTemp = "0";
                sTemp = dvT[iCnt]["ID"].ToString();
            }
            return sTemp;
        }
        #endregion
        #region Import Data Into the New Table
        public void Import()
        {
            ImportInfo.WriteLog("Starting VAT 07 Importing", true);
            ImportInfo.ReportProgress(3, "Inserting Old VAT Data in VAT 07");
            FillSQLInfo();
            FillOldVat07Info();
            DataRow nDr;
            DataView dv;
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            // Reads whether the Form10 master has issued an identity, and IDENT_CURRENT, in one call. Each quarter
            // below adds 1 before use, so the first quarter gets the identity plus one when the
            // table has rows.
            sqlCmd.CommandText = "SELECT @NoOfRec=SUM(CASE WHEN last_value IS NULL THEN 0 ELSE 1 END),@Nxtidnt=ident_current ('tbl_rvt_Form10_Master')FROM sys.identity_columns WHERE object_id=OBJECT_ID('tbl_rvt_Form10_Master')";
            sqlCmd.Parameters.Add("@NoOfRec", System.Data.SqlDbType.Int);
            sqlCmd.Parameters.Add("@Nxtidnt", System.Data.SqlDbType.Int);
            sqlCmd.Parameters["@NoOfRec"].Direction = System.Data.ParameterDirection.Output;
            sqlCmd.Parameters["@Nxtidnt"].Direction = System.Data.ParameterDirection.Output;
            sqlCmd.ExecuteNonQuery();
            int iNoOfRec = 0;
            int iNxtidnt = 0;
            iNoOfRec = Convert.ToInt32(sqlCmd.Parameters["@NoOfRec"].Value);
            iNxtidnt = Convert.ToInt32(sqlCmd.Parameters["@Nxtidnt"].Value);
            // Before any id is issued IDENT_CURRENT gives the seed rather than an issued id, so one is
            // taken off and the first quarter's increment lands on the seed itself. With seed 1
            // and no rows, NxtEntryId starts at 0 and the first quarter uses 1.
            if (iNoOfRec == 0)
            {
                NxtEntryId = iNxtidnt - 1;
            }
            else
            {
                NxtEntryId = iNxtidnt;
            }

            // Each import-log row is one client; a client with no tblPmNam match is skipped
            // without advancing NxtEntryId.
            for (int iCntr = 0; iCntr < ImportInfo.tblImportLog.Rows.Count; iCntr++)
            {
                #region Fill Local Variables
                sCodeForSave = ImportInfo.tblImportLog.Rows[iCntr]["sCodeForSave"].ToString();
                sImportCode = ImportInfo.tblImportLog.Rows[iCntr]["sCodeForImport"].ToString();
                dv = ImportInfo.tblPmNam.DefaultView;
                dv.RowFilter = "CodeNo ='" + sImportCode + "'";
                if (dv.Count > 0)
                {
                    sCodeForImport = dv[0][1].ToString();
                    ImportInfo.WriteLog("Importing VAT 07 Data of Client " + sCodeForImport, true);
                    ImportInfo.ReportProgress(3, "Total VAT 07 Data  [" + ImportInfo.tblImportLog.Rows.Count + "]. Importing Data of " + iCntr);
                }
                else
                { continue; }
                #endregion
                #region Add Data in tbl_rvt_Reg_Vat07
                // int.MaxValue keeps the cleanup loop in catch from removing rows if the failure
                // comes before the real count is read.
                int iRowsBefore = int.MaxValue;
                int iStartId = NxtEntryId;
                try
                {

                    tblVat07 = dvSql_07Detail.Table;
                    iRowsBefore = tblVat07.Rows.Count;
                    tblMaster = dsO.Tables[2];//TblRvat10
                    dvoleMaster = tblMaster.DefaultView;
                    dvoleVat07 = dsO.Tables[1].DefaultView;//TBLRVAT07DETAIL
                    dtMaster = dsO.Tables[0];//TBLRVAT07
                    // NxtEntryId is advanced for every quarter, even one with no master or detail
                    // rows, so a client entering with 10 uses 11, 12, 13 and 14.
                    for (int iCnt1 = 1; iCnt1 < 5; iCnt1++)
                    {

                        string sSrNo = getSrNo(iCnt1, dtMaster);
                        dvoleMaster.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + iCnt1 + " and srNo=1";
                        NxtEntryId += 1;
                        // Detail rows point at their old master through ClientID holding the
                        // master's ID, so getSrNo's result is the key; when it returned "0" only
                        // rows with ClientID 0 match.
                        dvoleVat07.RowFilter = "ClientID=" + sSrNo + "";
                        dvoleVat07.Sort = "Data0";
                        for (int iCnt = 0; iCnt < dvoleVat07.Count; iCnt++)
                        {
                            nDr = tblVat07.NewRow();
                            nDr["MasterId"] = NxtEntryId;
                            // GridRowIndex is the row's position in Data0 order and restarts at 0
                            // each quarter.
                            nDr["GridRowIndex"] = iCnt;
                            // Grid1 maps to grid 2; Grid0 and any other value map to grid 1.
                            if (dvoleVat07[iCnt]["GridNameNo"].ToString() == "Grid0")
                            {
                                nDr["GridNo"] = 1;
                            }
                            else if (dvoleVat07[iCnt]["GridNameNo"].ToString() == "Grid1")
                            {
                                nDr["GridNo"] = 2;
                            }
                            else
                            {
                                nDr["GridNo"] = 1;
                            }
                            nDr["InvoiceNo"] = ImportRVat.Cstr(dvoleVat07[iCnt]["Data1"], 15);
                            nDr["InvoiceDate"] = ImportRVat.GetDate(dvoleVat07[iCnt]["Data2"].ToString());
                            nDr["DealerName"] = ImportRVat.Cstr(dvoleVat07[iCnt]["data3"], 250);
                            nDr["DealerTIN"] = ImportRVat.Cstr(dvoleVat07[iCnt]["data4"], 11);
                            nDr["GoodsName"] = ImportRVat.Cstr(dvoleVat07[iCnt]["data5"], 100);
                            string[] sTemp;
                            // data6 holds schedule and serial number: a comma after the first
                            // character makes the comma the separator, otherwise a space is used.
                            // "12, 5" gives schedule 12 and serial 5; an empty value gives two
                            // empty strings.
                            if (dvoleVat07[iCnt]["data6"].ToString().IndexOf(',') > 0)
                            {
                                sTemp = dvoleVat07[iCnt]["data6"].ToString().Split(',');
                            }
                            else
                            {
                                sTemp = dvoleVat07[iCnt]["data6"].ToString().Split(' ');
                            }

                            if (sTemp.Length > 0)
                            {
                                // The schedule keeps at most two characters, so "123" becomes
                                // "12".
                                nDr["GoodsScheduleNo"] = sTemp[0].ToString().Trim().Length > 2 ? sTemp[0].ToString().Trim().Substring(0, 2) : sTemp[0].ToString().Trim();
                                nDr["GoodsSNo"] = (sTemp.Length > 1) ? sTemp[1].ToString().Trim() : "";

                            }
                            nDr["PurchaseValue"] = ImportRVat.cDbl(dvoleVat07[iCnt]["Data7"].ToString().Trim());
                            nDr["VatPaid"] = ImportRVat.cDbl(dvoleVat07[iCnt]["Data8"].ToString().Trim());
                            nDr["InvoiceGrossAmt"] = ImportRVat.cDbl(dvoleVat07[iCnt]["Data9"].ToString().Trim());
                            nDr["Rate"] = ImportRVat.cDbl(dvoleVat07[iCnt]["Data10"].ToString().Trim());
                            // Rows are only added in memory and stay in the Added state until
                            // UpdateData sends them.
                            tblVat07.Rows.Add(nDr);
                        }
                    }
                }
                catch (Exception Ex)
                {
                    ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                    ImportInfo.WriteLog(Ex.Message, false);
                    ImportInfo.WriteLog(Ex.StackTrace, false);
                    ImportInfo.ReportError(sCodeForImport, Ex);
                    // A failing client is logged and removed from the import log. Rows it already
                    // added to tblVat07 before the exception are removed from the table.
                    while (tblVat07 != null && tblVat07.Rows.Count > iRowsBefore)
                    {
                        tblVat07.Rows.RemoveAt(tblVat07.Rows.Count - 1);
                    }
                    // Form 10 queued four masters for this client all the same, so the next client starts past them.
                    NxtEntryId = iStartId + 4;
                    ImportInfo.RemoveFromLog(sCodeForImport);
                }
                #endregion
            }
            // Clears the rows of all three old tables once every client is done; the tables
            // themselves stay in the dataset.
            dsO.Clear();

        }
        #endregion
        #region Update Data in the New Table
        /// <summary>
        /// Runs within the caller's transaction: it first deletes existing VAT 07 rows whose master
        /// belongs to any client in sPartyNewList, then inserts every row Import added, so those
        /// clients' earlier rows are replaced rather than kept alongside. Import must have run so
        /// the adapter and table exist. It returns true whenever it finishes; a database error
        /// reaches the caller as an exception.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            ImportInfo.AssignTransaction(sqlDa_07Detail, sqlT);
            SqlCommand slCm = new SqlCommand();
            slCm.Connection = ImportInfo.sqlConSoftware;
            slCm.Transaction = sqlT;
            slCm.CommandText = "delete from tbl_rvt_Reg_Vat07 where masterid in (select id from tbl_rvt_Form10_Master where clientid IN (" + ImportInfo.sPartyNewList + "))";
            slCm.ExecuteNonQuery();
            ImportInfo.WriteLog("Updating VAT 07 Data. No of Records :" + sqlTbl_07Detail.Rows.Count.ToString(), true);
            // Update sends each Added row through the builder's insert command, after
            // AssignTransaction has been given the same transaction as the delete.
            sqlDa_07Detail.Update(sqlTbl_07Detail);
            ImportInfo.SetErrorTrack(sqlTbl_07Detail);
            return true;
        }
        #endregion
    }

}
