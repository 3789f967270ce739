/*
 * Moves permanent VAT information for each client in ImportInfo.tblImportLog from two old Access
 * files into three SQL Server tables: permanent info, account books and dealers. FillSQLInfo
 * prepares empty, schema-only staging tables with insert commands, and FillOldPermanentInfo reads
 * the master file and the year file. Import calls both, then filters the old rows per client and
 * stages new rows under the save code. If that client fails, its staged rows are removed again.
 * UpdateData, called afterwards with the caller's transaction, deletes the listed clients'
 * existing rows and inserts the staged ones.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;

namespace ImportCalriMexData.RajVat
{
    class ImportRVatPermanentInfo
    {

        string fromDate = "", Todate = "";
        /// <summary>
        /// sImportCode is the log's import code, used only to find the client in tblPmNam.
        /// sCodeForImport is the old client id found there and used in every old-data filter.
        /// sCodeForSave is the id written into new rows.
        /// </summary>
        string sCodeForImport, sCodeForSave,sImportCode;
        
        #region OldDB Property

        OleDbConnection oleCon_AA, oleCon_AA2;
        OleDbDataAdapter oleDa_AA, oleDa_AA2;
        OleDbCommand oleCmd_AA, oleCmd_AA2;
        DataTable oleTbl_AA;
        DataView oleDv_AA;
        DataRowView oleDrv_AA;
        DataSet oleDs_AA = new DataSet();
        String OldTblName;

        #endregion

        #region Old Import Data Property

        /// <summary>
        /// Filled by FillOldPermanentInfo with old rows for all clients; Import narrows them per
        /// client through their default views.
        /// </summary>
        DataTable dtPInfo = new DataTable();
        DataTable dtDealer = new DataTable();
        DataTable dtAuditDetail = new DataTable();
        DataTable dtAuditReportOutput = new DataTable();
        DataTable dtVat10AOutput = new DataTable();
        DataTable dtVat10ADetail = new DataTable();
        DataTable dtAuditReport = new DataTable();
        DataSet dsO;
        int NxtEntryId;

        #endregion

        #region SQLDB Property

        SqlDataAdapter sqlDa_PInfo, sqlDa_Dealer, sqlDa_AccBook;
        SqlCommand sqlCmd_PInfo,sqlCmd_Dealer,sqlCmd_AccBook;
        SqlCommandBuilder sqlCBuilder_PInfo,sqlCBuilder_Dealer,sqlCBuilder_AccBook;
        DataSet sqlDs_PInfo = new DataSet();
        DataSet sqlDs_Dealer = new DataSet();
        DataSet sqlDs_AccBook = new DataSet();
        /// <summary>
        /// Schema-only staging tables; the rows Import adds here are what UpdateData inserts.
        /// </summary>
        DataTable sqlTbl_PInfo,sqlTbl_Dealer,sqlTbl_AccBook;
        DataView dvSql_PInfo, dvSql_Dealer, dvSql_AccBook;

        #endregion

        #region SQL Fillers

        private void FillSQLInfo()
        {
            #region Permanent Info Filler
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            // Closing first lets the Open succeed whether or not the shared connection was already
            // open.
            sqlCon.Close();
            sqlCon.Open();

            // FMTONLY ON makes the server return only column metadata, so Fill builds an empty
            // table with the target columns. The command builder can then generate its insert
            // command from that schema.
            sqlCmd_PInfo = new SqlCommand("SET FMTONLY ON;select * from tbl_rvt_PermanentInfo;SET FMTONLY OFF;", sqlCon);
            
            sqlDa_PInfo = new SqlDataAdapter(sqlCmd_PInfo);
            sqlCBuilder_PInfo = new SqlCommandBuilder(sqlDa_PInfo);
            // Passing true names the insert parameters after the columns.
            sqlDa_PInfo.InsertCommand = sqlCBuilder_PInfo.GetInsertCommand(true);
            
            sqlDa_PInfo.Fill(sqlDs_PInfo, "tbl_rvt_PermanentInfo");
            if (sqlDs_PInfo != null && sqlDs_PInfo.Tables.Count > 0)
            {
                sqlTbl_PInfo = sqlDs_PInfo.Tables[0];
                dvSql_PInfo = sqlTbl_PInfo.DefaultView;
            }

            #endregion

            #region Dealer Info Filler

            sqlCmd_Dealer = new SqlCommand("SET FMTONLY ON;select * from tbl_rvt_Dealer;SET FMTONLY OFF;", sqlCon);

            sqlDa_Dealer = new SqlDataAdapter(sqlCmd_Dealer);
            sqlCBuilder_Dealer = new SqlCommandBuilder(sqlDa_Dealer);
            sqlDa_Dealer.InsertCommand = sqlCBuilder_Dealer.GetInsertCommand(true);

            sqlDa_Dealer.Fill(sqlDs_Dealer, "tbl_rvt_Dealer");
            if (sqlDs_Dealer != null && sqlDs_Dealer.Tables.Count > 0)
            {
                sqlTbl_Dealer = sqlDs_Dealer.Tables[0];
                dvSql_Dealer = sqlTbl_Dealer.DefaultView;
            }


            #endregion

            #region Account Book Filler

            sqlCmd_AccBook = new SqlCommand("SET FMTONLY ON;select * from tbl_rvt_AccountBook;SET FMTONLY OFF;", sqlCon);

            sqlDa_AccBook = new SqlDataAdapter(sqlCmd_AccBook);
            sqlCBuilder_AccBook = new SqlCommandBuilder(sqlDa_AccBook);
            sqlDa_AccBook.InsertCommand = sqlCBuilder_AccBook.GetInsertCommand(true);

            sqlDa_AccBook.Fill(sqlDs_AccBook, "tbl_rvt_AccountBook");
            if (sqlDs_AccBook != null && sqlDs_AccBook.Tables.Count > 0)
            {
                sqlTbl_AccBook = sqlDs_AccBook.Tables[0];
                dvSql_AccBook = sqlTbl_AccBook.DefaultView;
            }

            #endregion

        }

        #endregion

        #region Old DB Filler

        private void FillOldPermanentInfo()
        {

            ImportInfo.ReportProgress(3, "Retrieving Permanent Info Data from Old VAT Software");

            string sFile, sFile2;
            // The year file is read for the year after ImportInfo.iSoftwareYear. Its folder uses
            // the full incremented year, and its suffix uses the digits after the first two, so a
            // four-digit year gives a two-digit suffix.
            int iYear = ImportInfo.iSoftwareYear; iYear++;

            sFile = "Database\\Data" + iYear.ToString() + "\\CyleTec\\s02_" + iYear.ToString().Substring(2) + ".vdb";
            sFile2 = "Database\\Master\\CyleTec\\s02_mast.vdb";

            // Only the master path is completed here. The year path is completed after the master
            // reads with the same rule: a separator is added only when the base path lacks one.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\")){ sFile2 = "\\" + sFile2; }
            sFile2 = ImportInfo.sSoftwareOldPath + sFile2;

            oleCon_AA = ImportCommonFunctions.GetMDBConn(sFile2);
            // Both connections are closed in finally, so an exception from any query still
            // releases the files before it propagates to Import.
            try
            {
            oleCon_AA.Open();

            #region PermanentInfo

            oleCmd_AA = new OleDbCommand("select * from TblRavtUpdateInfo",  oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            // TblRavtUpdateInfo and TblDealerDetail come from the master file; every later table
            // comes from the year file.
            oleDa_AA.Fill(dtPInfo);

            #endregion

            #region Dealer Data

            oleCmd_AA = new OleDbCommand("select * from TblDealerDetail", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(dtDealer);

            #endregion

            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\")) { sFile = "\\" + sFile; }
            sFile = ImportInfo.sSoftwareOldPath + sFile;
            oleCon_AA2 = ImportCommonFunctions.GetMDBConn(sFile);
            oleCon_AA2.Open();

            #region Audit Detail

            // Only the GrdPoint13 grid is read, and Import turns its rows into account-book
            // entries.
            oleCmd_AA2 = new OleDbCommand("select * from TblRvatAuditDetail Where TableId='GrdPoint13'", oleCon_AA2);
            oleDa_AA2 = new OleDbDataAdapter(oleCmd_AA2);
            oleDa_AA2.Fill(dtAuditDetail);

            #endregion

            #region TblRvatAuditReportOutput

            // Only these point numbers are loaded. During Import each row's PointNo decides
            // which field in sFld it fills.
            oleCmd_AA2 = new OleDbCommand("select * from TblRvatAuditReportOutPut Where PointNo IN ('11','12','13c','13d','13f','18','6a','6b','6c','6d','6e','6f','6FSPEC','7','8','CANAME','FIRMNAME','MEMNO','NEWFLD')", oleCon_AA2);
            oleDa_AA2 = new OleDbDataAdapter(oleCmd_AA2);
            oleDa_AA2.Fill(dtAuditReportOutput);

            #endregion

            #region tblRvat10AOutput

            // Only the three points Import looks up through Get10AOutput are read.
            oleCmd_AA2 = new OleDbCommand("select * from TblRvat10AOutput where PointNo IN ('10A4','10A6', 'PDIII')", oleCon_AA2);
            oleDa_AA2 = new OleDbDataAdapter(oleCmd_AA2);
            oleDa_AA2.Fill(dtVat10AOutput);

            #endregion

            #region tblRvat10ADetail

            // GrdPoint7 rows become account-book entries only when a client has no GrdPoint13
            // rows.
            oleCmd_AA2 = new OleDbCommand("select * from TblRvat10ADetail where TableId ='GrdPoint7'", oleCon_AA2);
            oleDa_AA2 = new OleDbDataAdapter(oleCmd_AA2);
            oleDa_AA2.Fill(dtVat10ADetail);

            #endregion

            #region TblRvatAuditReport

            oleCmd_AA2 = new OleDbCommand("select * from TblRvatAuditReport", oleCon_AA2);
            oleDa_AA2 = new OleDbDataAdapter(oleCmd_AA2);
            oleDa_AA2.Fill(dtAuditReport);

            #endregion

            }
            finally
            {
                // oleCon_AA2 is still null when a failure happens before the year file is opened
                // on a first call.
                if (oleCon_AA2 != null) { oleCon_AA2.Close(); }

                oleCon_AA.Close();
            }
            
        }

        #endregion

        #region Import

        public void Import()
        {
            
            FillSQLInfo();
            FillOldPermanentInfo();

            // These are the same tables as sqlTbl_PInfo, sqlTbl_AccBook and sqlTbl_Dealer, reached
            // through their views.
            DataTable sqlTbl_pInfo = dvSql_PInfo.Table;
            DataTable sqlTbl_AccBook = dvSql_AccBook.Table;
            DataTable sqlTbl_Dealer = dvSql_Dealer.Table;

            DataView dvIImpPInfo = dtPInfo.DefaultView;
            DataView dvIImpDealer = dtDealer.DefaultView;
            DataView dvIImpAuditDetail = dtAuditDetail.DefaultView;
            DataView dvIImpAuditReportOutput = dtAuditReportOutput.DefaultView;
            DataView dvIImpVat10AOutput = dtVat10AOutput.DefaultView;
            DataView dvIImpVat10ADetail = dtVat10ADetail.DefaultView;
            DataView dvIImpAuditReport = dtAuditReport.DefaultView;

            #region Import Master


            ImportInfo.WriteLog("Starting Permanent Info Importing", true);

            #region Old Data Import

            ImportInfo.ReportProgress(3, "Inserting Old VAT Data in Permanent Info");



            // One pass runs per logged client. Each log row supplies the save code and the code
            // looked up in tblPmNam.
            for(int i = 0; i<ImportInfo.tblImportLog.Rows.Count; i++)
            {
                sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
                sImportCode = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();


                ImportInfo.ReportProgress(3, "Total Permanent Info Data  [" + ImportInfo.tblImportLog.Rows.Count + "]. Importing Data of " + i);
                DataRow newRow;
                DataView dvIImpClName = ImportInfo.tblPmNam.DefaultView;
                // A log entry whose code has no match in tblPmNam is skipped without a report. On
                // a match, column 1 gives the old client id.
                dvIImpClName.RowFilter = "CodeNo ='" + sImportCode + "'";
                if (dvIImpClName.Count > 0)
                {
                    sCodeForImport = dvIImpClName[0][1].ToString();

                    ImportInfo.ReportProgress(3, "Importing Permanent Info Data of Client " + sCodeForImport);
                    // These counts let the catch trim exactly the rows this client added. If
                    // permanent info held 12 rows here, rows from index 12 onward are removed on
                    // failure.
                    int iStartPInfo = sqlTbl_pInfo.Rows.Count, iStartAccBook = sqlTbl_AccBook.Rows.Count, iStartDealer = sqlTbl_Dealer.Rows.Count;
                    try
                    {
                        // The id goes into most filters without quotes and into the two 10A
                        // filters with quotes, so it has to suit both forms.
                        dvIImpPInfo.RowFilter = "Clientid =" + sCodeForImport + "";
                        dvIImpAuditDetail.RowFilter = "Clientid =" + sCodeForImport + " And TableId='GrdPoint13'";
                        // Sorting by RowId gives the account-book rows their GridRowIndex in RowId
                        // order.
                        dvIImpAuditDetail.Sort = "RowId";
                        dvIImpAuditReportOutput.RowFilter = "Clientid =" + sCodeForImport + " ";
                        // If a point appears more than once, each later row for it overwrites the
                        // field set by an earlier one.
                        dvIImpAuditReportOutput.Sort = "PointNo";
                        dvIImpVat10AOutput.RowFilter = "ClientId='" + sCodeForImport + "'";
                        dvIImpVat10ADetail.RowFilter = "ClientId='" + sCodeForImport + "'";
                        dvIImpAuditReport.RowFilter = "Clientid =" + sCodeForImport + " ";
                        dvIImpDealer.RowFilter = "Clientid =" + sCodeForImport + " ";



                        #region PermanentInfo



                        // Rows are staged only for a non-empty save code not already staged. The
                        // staging table starts empty, so this stops only a second log entry with
                        // the same save code.
                        if (sCodeForSave != "" && sqlTbl_pInfo.Select("ClientId='" + sCodeForSave + "'").Length <= 0)
                        {
                            // Import into PermanentInfo

                            ImportInfo.ReportProgress(3, "Importing Permanent Info Data of Client " + sCodeForImport + "   Code=   " + sCodeForSave);
                            ImportInfo.WriteLog("Importing Permanent Info Data of Client " + sCodeForSave + "\t" + sCodeForImport, true);
                            
                            newRow = sqlTbl_pInfo.NewRow();

                            #region Main Info

                            newRow["ClientId"] = sCodeForSave;
                            // These fixed starting values are set on every new permanent-info row;
                            // the old data does not supply these columns.
                            newRow["AddrId"] = -1;
                            newRow["BankId"] = -1;
                            newRow["PymtIntrvl"] = 3;
                            newRow["CLType"] = 1;
                            newRow["CL10Aud"] = 1;
                            newRow["ComputationType"] = 1;
                            // Only the first old row for the client is used. Each text field is
                            // stored trimmed, and an empty or DBNull value becomes "".
                            if (dvIImpPInfo.Count > 0)
                            {
                                newRow["WardNo"] = dvIImpPInfo[0]["WardNo"].ToString().Trim().Length > 0 ? dvIImpPInfo[0]["WardNo"].ToString().Trim() : "";
                                newRow["Circle"] = dvIImpPInfo[0]["Circle"].ToString().Trim().Length > 0 ? dvIImpPInfo[0]["Circle"].ToString().Trim() : "";
                                newRow["AuthSignatory"] = dvIImpPInfo[0]["AuthSignatory"].ToString().Trim().Length > 0 ? dvIImpPInfo[0]["AuthSignatory"].ToString().Trim() : "";
                                newRow["AuthSignatoryStatus"] = dvIImpPInfo[0]["AuthSignatoryStatus"].ToString().Trim().Length > 0 ? dvIImpPInfo[0]["AuthSignatoryStatus"].ToString().Trim() : "";
                                newRow["EtlaRegNo"] = dvIImpPInfo[0]["EtlaRegNo"].ToString().Trim().Length > 0 ? dvIImpPInfo[0]["EtlaRegNo"].ToString().Trim() : "";
                                newRow["LTHNo"] = dvIImpPInfo[0]["LTHNo"].ToString().Trim().Length > 0 ? dvIImpPInfo[0]["LTHNo"].ToString().Trim() : "";
                                newRow["VatRegDate"] = ImportRVat.GetDate(dvIImpPInfo[0]["TINACTDate"].ToString().Trim());
                                newRow["CstRegDate"] = ImportRVat.GetDate(dvIImpPInfo[0]["CSTACTDate"].ToString().Trim());
                            }

                            #endregion Main Info

                            if (dvIImpAuditReportOutput.Count > 0)
                            {
                                // sFld and sPts are parallel arrays of 19 entries, so the point at
                                // position k fills the column at position k. For example, "6a" at
                                // 6 fills PAN and "7" at 13 fills DealerConstitution.
                                string[] sFld = {"BusinessStyle", "BusinessStyleChg", "AccountingMethod", "AccMethodDetail", "StockValuationDetail",
                                    "GoodsOtherInfo","PAN", "CentralExciseRegNo", "ServTaxRegNo", "SSINo", "ImpExpCodeNo", "OtherRegNo",
                                    "OtherName", "DealerConstitution", "ConstitutionChg", "AudSignName", "AuditorName","AudMembershipNo", "OtherActName"};
                                string[] sPts = {"11", "12", "13c", "13d", "13f", "18", "6a", "6b", "6c", "6d", "6e", "6f", "6FSPEC", "7", "8", "CANAME", "FIRMNAME", "MEMNO", "NEWFLD"};
                                // The field is picked by PointNo, through its matching position
                                // in sPts. Rows with an unlisted point are skipped.
                                for (int j = 0; j < dvIImpAuditReportOutput.Count; j++)
                                {
                                    string sPt = dvIImpAuditReportOutput[j]["PointNo"].ToString().Trim();
                                    // The match is whole-string and case-insensitive, so "6A"
                                    // finds "6a" while "6FSPEC" never matches "6f".
                                    int k = Array.FindIndex(sPts, p => string.Equals(p, sPt, StringComparison.OrdinalIgnoreCase));
                                    if (k < 0) { continue; }
                                    // Positions 0, 2 and 13 (points "11", "13c" and "7") are
                                    // stored as codes from the lookup functions. Empty text, or
                                    // text without a listed name, gives "0".
                                    if (k == 0)
                                    {
                                        newRow[sFld[k]] = dvIImpAuditReportOutput[j]["OutputStr"].ToString().Trim().Length > 0 ? GetBusinessNature(dvIImpAuditReportOutput[j]["OutputStr"].ToString().Trim().ToUpper()) : "0";
                                    }
                                    else if (k == 2)
                                    {
                                        newRow[sFld[k]] = dvIImpAuditReportOutput[j]["OutputStr"].ToString().Trim().Length > 0 ? GetAccountingMethod(dvIImpAuditReportOutput[j]["OutputStr"].ToString().Trim().ToUpper()) : "0";
                                    }
                                    else if (k == 13)
                                    {
                                        newRow[sFld[k]] = dvIImpAuditReportOutput[j]["OutputStr"].ToString().Trim().Length > 0 ? GetDealerConstitution(dvIImpAuditReportOutput[j]["OutputStr"].ToString().Trim().ToUpper()) : "0";
                                    }
                                    else
                                    {
                                        // Other points keep the original OutputStr value; the
                                        // trimmed text is used only for the emptiness test.
                                        newRow[sFld[k]] = dvIImpAuditReportOutput[j]["OutputStr"].ToString().Trim().Length > 0 ? dvIImpAuditReportOutput[j]["OutputStr"] : "";
                                    }

                                }
                            }

                            if (dvIImpAuditReport.Count > 0)
                            {
                                // The first audit-report row's AudConductBy goes to OtherAudName.
                                newRow["OtherAudName"] = dvIImpAuditReport[0]["AudConductBy"].ToString();
                            }

                            if (dvIImpVat10AOutput.Count > 0)
                            {
                                // The 10A values fill DealerConstitution and BusinessStyle only
                                // when the audit report left them empty. Each value is looked up
                                // by its point number, so a missing point gives no value.
                                if (newRow["DealerConstitution"] == null || newRow["DealerConstitution"].ToString() == "")
                                {
                                    // When point 10A4 is missing, Get10AOutput returns "", which
                                    // GetDealerConstitution maps to "0".
                                    newRow["DealerConstitution"] = GetDealerConstitution(Get10AOutput(dvIImpVat10AOutput, "10A4").Trim().ToUpper());
                                }

                                if (newRow["BusinessStyle"] == null || newRow["BusinessStyle"].ToString() == "")
                                {
                                    newRow["BusinessStyle"] = GetBusinessNature(Get10AOutput(dvIImpVat10AOutput, "10A6").Trim().ToUpper()); ;
                                }

                                // PDIII is written whenever the client has any 10A row, even when
                                // that point is missing and Get10AOutput returns "".
                                newRow["Total_interstate_sale"] = ImportRVat.cDbl(Get10AOutput(dvIImpVat10AOutput, "PDIII").Trim());
                            }

                            // An unset column reads as DBNull, whose text is empty, so these
                            // checks catch it. With neither audit output nor 10A values, both
                            // columns end as "0".
                            if (newRow["DealerConstitution"] == null || newRow["DealerConstitution"].ToString() == "") { newRow["DealerConstitution"] = "0"; }
                            if (newRow["BusinessStyle"] == null || newRow["BusinessStyle"].ToString() == "") { newRow["BusinessStyle"] = "0"; }


                            sqlTbl_pInfo.Rows.Add(newRow);
                        }
                        #endregion PermanentInfo

                        #region AccountBook


                        // Audit-detail rows are staged only for a save code that has no
                        // account-book rows yet.
                        if (sCodeForSave != "" && sqlTbl_AccBook.Select("ClientId='" + sCodeForSave + "'").Length <= 0)
                        {
                            for (int j = 0; j < dvIImpAuditDetail.Count; j++)
                            {
                                newRow = sqlTbl_AccBook.NewRow();
                                newRow["ClientId"] = sCodeForSave;
                                newRow["GridRowIndex"] = j;
                                newRow["Name"] = dvIImpAuditDetail[j]["Field1"].ToString().Trim();
                                // Only the exact text "-1" counts as set; anything else, including
                                // empty, stores 0.
                                newRow["Maintained"] = dvIImpAuditDetail[j]["Field2"].ToString().Trim() == "-1" ? 1 : 0;
                                newRow["Examined"] = dvIImpAuditDetail[j]["Field3"].ToString().Trim() == "-1" ? 1 : 0;
                                sqlTbl_AccBook.Rows.Add(newRow);
                            }
                        }

                        // The same test runs again after the loop above, so 10A detail rows are
                        // used only when the client had no GrdPoint13 rows. Three audit-detail
                        // rows skip this block; zero let it run.
                        if (sCodeForSave != "" && sqlTbl_AccBook.Select("ClientId='" + sCodeForSave + "'").Length <= 0)
                        {
                            for (int j = 0; j < dvIImpVat10ADetail.Count; j++)
                            {
                                newRow = sqlTbl_AccBook.NewRow();
                                newRow["ClientId"] = sCodeForSave;
                                // GridRowIndex is the row's position in the filtered view, which
                                // has no sort here.
                                newRow["GridRowIndex"] = j;
                                newRow["Name"] = dvIImpVat10ADetail[j]["Field1"].ToString().Trim();
                                newRow["Maintained"] = dvIImpVat10ADetail[j]["Field2"].ToString().Trim() == "-1" ? 1 : 0;
                                newRow["Examined"] = dvIImpVat10ADetail[j]["Field3"].ToString().Trim() == "-1" ? 1 : 0;
                                sqlTbl_AccBook.Rows.Add(newRow);
                            }
                        }
                        #endregion Account Book

                        #region Dealer

                        if (sCodeForSave != "" && sqlTbl_Dealer.Select("ClientId='" + sCodeForSave + "'").Length <= 0)
                        {
                            for (int j = 0; j < dvIImpDealer.Count; j++)
                            {
                                newRow = sqlTbl_Dealer.NewRow();
                                newRow["ClientId"] = sCodeForSave;
                                newRow["DealerName"] = dvIImpDealer[j]["DealerName"].ToString().Trim();
                                string sAddr = "", sTin = "";
                                int iTin = 0;

                                int.TryParse(dvIImpDealer[j]["Tin"].ToString().Trim(), out iTin);
                                // Either branch stores the trimmed Tin as it is. A non-empty Tin
                                // is kept whether or not it parses as a positive number, and an
                                // empty one stays "".
                                if (iTin > 0) { sTin = dvIImpDealer[j]["Tin"].ToString().Trim(); } else if (dvIImpDealer[j]["Tin"].ToString().Trim().Length > 0) { sTin = dvIImpDealer[j]["Tin"].ToString().Trim(); }

                                sAddr = dvIImpDealer[j]["Address"].ToString().Trim();

                                newRow["TIN"] = sTin;
                                // Addresses longer than 240 characters keep only their first 240,
                                // so a 300-character address loses its last 60.
                                if(sAddr.Length>240){
                                    newRow["DealerAddress"] = sAddr.ToString().Trim().Substring(0, 240);
                                }else{
                                    newRow["DealerAddress"] = sAddr.ToString().Trim();
                                }
                                
                                newRow["DealerState"] = "27";

                                sqlTbl_Dealer.Rows.Add(newRow);
                            }
                        }


                        #endregion Dealer


                    }
                    catch (Exception ex)
                    {
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(ex.Message, false);
                        ImportInfo.WriteLog(ex.StackTrace, false);
                        ImportInfo.ReportError(sCodeForImport, ex);
                        // On any error the client is logged and reported, then removed from the
                        // import log. Rows it added to the staging tables before the failure are
                        // removed again.
                        RemoveRowsFrom(sqlTbl_pInfo, iStartPInfo);
                        RemoveRowsFrom(sqlTbl_AccBook, iStartAccBook);
                        RemoveRowsFrom(sqlTbl_Dealer, iStartDealer);
                        // The log entry is removed by the old client id from tblPmNam, not by the
                        // save code.
                        ImportInfo.RemoveFromLog(sCodeForImport);
                    }



                }
            }

            #endregion

            #endregion
        }
        #endregion Import

        #region Other Functions


        /// <summary>
        /// A linear search returns the OutPutStr of the first row whose trimmed PointNo matches
        /// case-insensitively, or "" when none does. The returned value itself is not trimmed.
        /// </summary>
        private string Get10AOutput(DataView dv, string sPointNo)
        {
            for (int k = 0; k < dv.Count; k++)
            {
                if (string.Equals(dv[k]["PointNo"].ToString().Trim(), sPointNo, StringComparison.OrdinalIgnoreCase)) { return dv[k]["OutPutStr"].ToString(); }
            }
            return "";
        }

        /// <summary>
        /// Rows are removed from the end until only iStart remain, so with iStart 5 and 8 rows it
        /// removes indexes 7, 6 and 5. RemoveAt drops them from the table entirely, so Update never
        /// sees them.
        /// </summary>
        private void RemoveRowsFrom(DataTable tbl, int iStart)
        {
            while (tbl.Rows.Count > iStart) { tbl.Rows.RemoveAt(tbl.Rows.Count - 1); }
        }

        /// <summary>
        /// Only exact matches count, and callers trim and uppercase the text first. Any other text,
        /// including empty, gives "0".
        /// </summary>
        private string GetAccountingMethod(string Name)
        {
            string RetVal = "0";
            if (Name == "MERCANTILE SYSTEM") { RetVal = "1"; }
            else if (Name == "CASH SYSTEM") { RetVal = "2"; }

            return RetVal;
        }

        /// <summary>
        /// The trimmed, uppercased business-nature text is mapped to its code string; text not
        /// listed gives "0".
        /// </summary>
        private string GetBusinessNature(string Name)
        {
            string RetVal = "0";
            switch (Name)
            {
                case "EXPORT": RetVal = "1"; break;
                case "MANUFACTURING": RetVal = "2"; break;
                case "MANUFACTURING AND TRADING": RetVal = "3"; break;
                case "RETAIL TRADING": RetVal = "4"; break;
                case "WHOLE SALE BUSINESS": RetVal = "5"; break;
                case "WHOLE SALE CUM RETAIL": RetVal = "6"; break;
                case "CONSTRUCTION BUSINESS": RetVal = "7"; break;
                case "SERVICE PROVIDER": RetVal = "8"; break;
                case "FINANCING SERVICE": RetVal = "9"; break;
                case "SHARES & BROKERAGE": RetVal = "10"; break;
                case "IMPORT": RetVal = "11"; break;
                case "LESSOR": RetVal = "12"; break;
                case "LESSEE": RetVal = "13"; break;
                case "WORK CONTRACTOR": RetVal = "14"; break;
                case "COMMISION AGENT": RetVal = "15"; break;
                case "HIRE PURCHASE": RetVal = "16"; break;
                case "TRANSFER OF RIGHT TO USE ANY GOODS": RetVal = "17"; break;
            }

            return RetVal;
        }

        /// <summary>
        /// Constitution text is mapped the same way, and unlisted text gives "0".
        /// </summary>
        private string GetDealerConstitution(string Name)
        {
            string RetVal = "0";
            switch (Name)
            {
                case "ASSOCIATION": RetVal = "1"; break;
                case "CLUB": RetVal = "2"; break;
                case "COMPANY": RetVal = "3"; break;
                case "HUF": RetVal = "4"; break;
                case "PROPRITERSHIP": RetVal = "5"; break;
                case "PARTNERSHIP": RetVal = "6"; break;
                case "SOCIETY": RetVal = "7"; break;
                case "STATE OR CENTRAL GOVT. CORPORATION": RetVal = "8"; break;
            }
            return RetVal;
        }
        #endregion Other Functions
        #region Update

        /// <summary>
        /// This must follow Import, since it reuses the adapters and staged tables built there.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {

            ImportInfo.AssignTransaction(sqlDa_PInfo, sqlT);
            ImportInfo.AssignTransaction(sqlDa_AccBook, sqlT);
            ImportInfo.AssignTransaction(sqlDa_Dealer, sqlT);

            string str;
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware;
            sqlCmd.Transaction = sqlT;
            // ImportInfo.sPartyNewList is placed inside IN (...) as it stands, so it must already
            // be a valid SQL value list. Deleting first lets the staged rows replace those
            // clients' rows inside the same transaction.
            str = "delete from tbl_rvt_PermanentInfo where ClientId IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.CommandText = str;
            sqlCmd.ExecuteNonQuery();

            str = "delete from tbl_rvt_AccountBook where ClientId IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.CommandText = str;
            sqlCmd.ExecuteNonQuery();

            str = "delete from tbl_rvt_Dealer where ClientId IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.CommandText = str;
            sqlCmd.ExecuteNonQuery();


            // The logged count is the number of staged rows, since the schema-only fill leaves the
            // table holding only rows added by Import.
            ImportInfo.WriteLog("Updating Permanent Info Data. No of Records :" + sqlTbl_PInfo.Rows.Count.ToString(), true);

            // Update sends each staged Added row through the insert command built in FillSQLData.
            sqlDa_PInfo.Update(sqlTbl_PInfo);
            sqlDa_AccBook.Update(sqlTbl_AccBook);
            sqlDa_Dealer.Update(sqlTbl_Dealer);

            ImportInfo.SetErrorTrack(sqlTbl_PInfo);
            ImportInfo.SetErrorTrack(sqlTbl_AccBook);
            ImportInfo.SetErrorTrack(sqlTbl_Dealer);

            // The result is always true; failures arrive as exceptions.
            return true;
        }

        #endregion
    }
}
