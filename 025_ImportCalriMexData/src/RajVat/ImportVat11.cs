/*
 * Copies each selected client's VAT form 11 data out of an old desktop database and into SQL
 * Server tables, one client at a time, in two phases. Import first calls FillSQLInfo, which builds
 * empty target tables with insert-capable adapters, and FillOldvat11Info, which loads the old
 * master and detail tables. It then walks the import log and adds new DataRows to those in-memory
 * target tables for each client. UpdateData must run after Import: inside the caller's two
 * transactions it deletes the listed parties' existing rows and then inserts every added row.
 * Fields carry state between methods, notably sCodeForImport (read by getSrNo) and fromDate/Todate
 * (written by getPeriodDate).
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using ImportCalriMexData.RajVat;

namespace ImportCalriMexData.RajVat
{
    class ImportVat11
    {
        /// <summary>
        /// sImportCode is the CodeNo looked up in tblPmNam, sCodeForImport is column 1 of the
        /// matching row and is used to filter the old data, and sCodeForSave is the code written to
        /// every new row.
        /// </summary>
        private string sCodeForImport, sCodeForSave, sImportCode;

        /************* OLE DB Object *****************************/
        private OleDbConnection oleCon_AA;
        /// <summary>
        /// oleDs_AA receives both old tables from the same connection, so their order in it decides
        /// which index Import reads as master and which as detail.
        /// </summary>
        private OleDbDataAdapter oleDa_AA;
        private OleDbCommand oleCmd_AA;
        private DataSet oleDs_AA = new DataSet();
        string OldTblName;
        DataSet dsO;
        /// <summary>
        /// rate holds the tax-to-turnover percentage worked out for each quarter in Import.
        /// </summary>
        int NxtEntryId; double rate;
        /// <summary>
        /// fromDate and Todate are output fields of getPeriodDate, both empty when the period label
        /// is not recognised; sNo holds the return file number while it is being reformatted.
        /// </summary>
        string fromDate = "", Todate = "",sNo="";

        /************* SQL Objects *****************************/
        private SqlDataAdapter sqlDa_11P6;
        private SqlCommand sqlCmd_11P6;
        private SqlCommandBuilder sqlCBuilder_11P6;
        private DataSet sqlDs_11P6 = new DataSet();
        private DataTable sqlTbl_11P6;
        private DataView dvSql_11P6;

        private SqlDataAdapter sqlDa_11P6b;
        private SqlCommand sqlCmd_11P6b;
        private SqlCommandBuilder sqlCBuilder_11P6b;
        private DataSet sqlDs_11P6b = new DataSet();
        private DataTable sqlTbl_11P6b;
        private DataView dvSql_11P6b;

        private SqlDataAdapter sqlDa_11P7a;
        private SqlCommand sqlCmd_11P7a;
        private SqlCommandBuilder sqlCBuilder_11P7a;
        private DataSet sqlDs_11P7a = new DataSet();
        private DataTable sqlTbl_11P7a;
        private DataView dvSql_11P7a;

        private SqlDataAdapter sqlDa_11P9;
        private SqlCommand sqlCmd_11P9;
        private SqlCommandBuilder sqlCBuilder_11P9;
        private DataSet sqlDs_11P9 = new DataSet();
        private DataTable sqlTbl_11P9;
        private DataView dvSql_11P9;

        private SqlDataAdapter sqlDa_11Trading;
        private SqlCommand sqlCmd_11Trading;
        private SqlCommandBuilder sqlCBuilder_11Trading;
        private DataSet sqlDs_11Trading = new DataSet();
        private DataTable sqlTbl_11Trading;
        private DataView dvSql_11Trading;

        private SqlDataAdapter sqlDa_RetFM;
        private SqlCommand sqlCmd_RetFM;
        private SqlCommandBuilder sqlCBuilder_RetFM;
        private DataSet sqlDs_RetFM = new DataSet();
        private DataTable sqlTbl_RetFM;
        private DataView dvSql_RetFM;
        /// <summary>
        /// dtchk only serves as the out target of DateTime.TryParse; its value is never read.
        /// </summary>
        private DateTime dtchk;

        private SqlDataAdapter sqlDa_Vat11Master;
        private SqlCommand sqlCmd_Vat11Master;
        private SqlCommandBuilder sqlCBuilder_Vat11Master;
        private DataSet sqlDs_Vat11Master = new DataSet();
        private DataTable sqlTbl_Vat11Master;
        private DataView dvSql_Vat11Master;

        private DataTable tblvat11P6, tblvat11P6b, tblvat11P7a, tblvat11P9, tblvat11Trading, tblvat11Master;
        private DataTable dtMaster, dtDetail;
        /// <summary>
        /// dvVat11 and dvOleRetFile are both set to dtMaster.DefaultView, and the other three to
        /// dtDetail.DefaultView, so setting a RowFilter on one replaces the filter of the views
        /// that share its object.
        /// </summary>
        private DataView dvVat11, dvVat11P7a, dvVat11P9, dvVat11Trading, dvOleRetFile;

        /// <summary>
        /// Runs SET FMTONLY ON around each SELECT so Fill returns only the column schema. Each
        /// target table therefore starts with no rows, and Update later sends only the rows Import
        /// adds. GetInsertCommand(true) names the insert parameters after the columns. Six tables
        /// use the software connection and the return-filing master uses the CalriMex connection.
        /// </summary>
        private void FillSQLInfo()
        {
            SqlConnection sqlCon1 = ImportInfo.sqlConSoftware; SqlConnection sqlCon2 = ImportInfo.sqlConCalriMex;
            // Close followed by Open leaves the connection open whatever state it was in before.
            sqlCon1.Close(); sqlCon1.Open();
            sqlCmd_11P6 = new SqlCommand("SET FMTONLY ON;select * from tbl_rvt_TurnoverVt11;SET FMTONLY OFF;", sqlCon1);
            sqlDa_11P6 = new SqlDataAdapter(sqlCmd_11P6);
            sqlCBuilder_11P6 = new SqlCommandBuilder(sqlDa_11P6);
            sqlDa_11P6.InsertCommand = sqlCBuilder_11P6.GetInsertCommand(true);
            // With FMTONLY on, this Fill adds a table with columns but no rows; it is read back as
            // Tables[0], so the name passed here is not used elsewhere.
            sqlDa_11P6.Fill(sqlDs_11P6, "tbl_rvt_TurnoverVt11");
            if (sqlDs_11P6 != null && sqlDs_11P6.Tables.Count > 0)
            {
                sqlTbl_11P6 = sqlDs_11P6.Tables[0];
                dvSql_11P6 = sqlTbl_11P6.DefaultView;
            }
            sqlCmd_11P6b = new SqlCommand("SET FMTONLY ON;select * from tbl_rvt_TaxPyDtlsVt11;SET FMTONLY OFF;", sqlCon1);
            sqlDa_11P6b = new SqlDataAdapter(sqlCmd_11P6b);
            sqlCBuilder_11P6b = new SqlCommandBuilder(sqlDa_11P6b);
            sqlDa_11P6b.InsertCommand = sqlCBuilder_11P6b.GetInsertCommand(true);
            sqlDa_11P6b.Fill(sqlDs_11P6b, "tbl_rvt_TurnoverVt11");
            if (sqlDs_11P6b != null && sqlDs_11P6b.Tables.Count > 0)
            {
                sqlTbl_11P6b = sqlDs_11P6b.Tables[0];
                dvSql_11P6b = sqlTbl_11P6b.DefaultView;
            }
            sqlCmd_11P7a = new SqlCommand("SET FMTONLY ON;select * from tbl_rvt_ExectnOfWrk;SET FMTONLY OFF;", sqlCon1);
            sqlDa_11P7a = new SqlDataAdapter(sqlCmd_11P7a);
            sqlCBuilder_11P7a = new SqlCommandBuilder(sqlDa_11P7a);
            sqlDa_11P7a.InsertCommand = sqlCBuilder_11P7a.GetInsertCommand(true);
            sqlDa_11P7a.Fill(sqlDs_11P7a, "tbl_rvt_ExectnOfWrk");
            if (sqlDs_11P7a != null && sqlDs_11P7a.Tables.Count > 0)
            {
                sqlTbl_11P7a = sqlDs_11P7a.Tables[0];
                dvSql_11P7a = sqlTbl_11P7a.DefaultView;
            }
            sqlCmd_11P9 = new SqlCommand("SET FMTONLY ON;select * from tbl_rvt_Form11_TaxDeposit;SET FMTONLY OFF;", sqlCon1);
            sqlDa_11P9 = new SqlDataAdapter(sqlCmd_11P9);
            sqlCBuilder_11P9 = new SqlCommandBuilder(sqlDa_11P9);
            sqlDa_11P9.InsertCommand = sqlCBuilder_11P9.GetInsertCommand(true);
            sqlDa_11P9.Fill(sqlDs_11P9, "tbl_rvt_Form11_TaxDeposit");
            if (sqlDs_11P9 != null && sqlDs_11P9.Tables.Count > 0)
            {
                sqlTbl_11P9 = sqlDs_11P9.Tables[0];
                dvSql_11P9 = sqlTbl_11P9.DefaultView;
            }
            sqlCmd_11Trading = new SqlCommand("SET FMTONLY ON;select * from tbl_rvt_Form11_Trading;SET FMTONLY OFF;", sqlCon1);
            sqlDa_11Trading = new SqlDataAdapter(sqlCmd_11Trading);
            sqlCBuilder_11Trading = new SqlCommandBuilder(sqlDa_11Trading);
            sqlDa_11Trading.InsertCommand = sqlCBuilder_11Trading.GetInsertCommand(true);
            sqlDa_11Trading.Fill(sqlDs_11Trading, "tbl_rvt_Form11_Trading");
            if (sqlDs_11Trading != null && sqlDs_11Trading.Tables.Count > 0)
            {
                sqlTbl_11Trading = sqlDs_11Trading.Tables[0];
                dvSql_11Trading = sqlTbl_11Trading.DefaultView;
            }
            // This connection is not opened here; DataAdapter.Fill opens a closed connection
            // itself and closes it again afterwards.
            sqlCmd_RetFM = new SqlCommand("SET FMTONLY ON;SELECT * FROM tblReturnFilingMaster;SET FMTONLY OFF;", sqlCon2);
            sqlDa_RetFM = new SqlDataAdapter(sqlCmd_RetFM);
            sqlCBuilder_RetFM = new SqlCommandBuilder(sqlDa_RetFM);
            sqlDa_RetFM.InsertCommand = sqlCBuilder_RetFM.GetInsertCommand(true);
            sqlDa_RetFM.Fill(sqlDs_RetFM, "sqlTbl_Nt");
            if (sqlDs_RetFM != null && sqlDs_RetFM.Tables.Count > 0)
            {
                sqlTbl_RetFM = sqlDs_RetFM.Tables[0];
                dvSql_RetFM = sqlTbl_RetFM.DefaultView;
            }
            sqlCmd_Vat11Master = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_FormAR_Master;SET FMTONLY OFF;", sqlCon1);
            sqlDa_Vat11Master = new SqlDataAdapter(sqlCmd_Vat11Master);
            sqlCBuilder_Vat11Master = new SqlCommandBuilder(sqlDa_Vat11Master);
            sqlDa_Vat11Master.InsertCommand = sqlCBuilder_Vat11Master.GetInsertCommand(true);
            sqlDa_Vat11Master.Fill(sqlDs_Vat11Master, "sqlTbl_Vat11Master");
            if (sqlDs_Vat11Master != null && sqlDs_Vat11Master.Tables.Count > 0)
            {
                sqlTbl_Vat11Master = sqlDs_Vat11Master.Tables[0];
                dvSql_Vat11Master = sqlTbl_Vat11Master.DefaultView;
            }
        }

        /// <summary>
        /// Loads the master and detail tables of the old program for the year after iSoftwareYear.
        /// For example, a year of 2015 gives the path Database\Data2016\CyleTec\s02_16.vdb under
        /// the old install folder.
        /// </summary>
        private void FillOldvat11Info()
        {
            ImportInfo.ReportProgress(3, "Retrieving vat11 Data from Old VAT Software");
            // Substring(2) keeps the last two digits of the four-digit year that follows
            // iSoftwareYear.
            string sPath = @"Database\Data" + (ImportInfo.iSoftwareYear + 1) + @"\CyleTec\s02_" + (ImportInfo.iSoftwareYear + 1).ToString().Substring(2) + ".vdb";
            // A backslash is put in front only when the configured folder does not already end
            // with one, so the joined path never gets a doubled separator.
            if (!ImportInfo.sSoftwareOldPath.EndsWith(@"\")) sPath = @"\" + sPath;
            sPath = ImportInfo.sSoftwareOldPath + sPath;
            oleCon_AA = ImportCommonFunctions.GetMDBConn(sPath);
            oleCon_AA.Open();
            // The finally block closes the file connection even when one of the two Fill calls
            // throws.
            try
            {
            oleCmd_AA = new OleDbCommand("select * from TBLRVAT11", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            // The master table is filled first, so it becomes Tables[0] and the detail table
            // Tables[1]; Import reads them by those indexes.
            oleDa_AA.Fill(oleDs_AA, "TBLRvat11");
            oleCmd_AA = new OleDbCommand("select * from TBLRVAT11Detail", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TBLRVAT11Detail");
            }
            finally
            {
                oleCon_AA.Close();
            }
            // dsO refers to the same DataSet as oleDs_AA, so clearing it at the end of Import also
            // empties oleDs_AA.
            dsO = oleDs_AA;
        }
        
        /// <summary>
        /// Returns the ID of the last master row for sCodeForImport in SrNo order, because each
        /// pass of the loop overwrites sR. It returns "0" when no row matches. This ID is the value
        /// that detail rows carry in their ClientId column. Setting RowFilter here changes
        /// dt.DefaultView, which is the same view Import uses as dvVat11.
        /// </summary>
        private string getSrNo(DataTable dt)
        {
            string sR="0";
            DataView dv = dt.DefaultView;
            dv.RowFilter = "CLIENTID='" + sCodeForImport + "' "; dv.Sort = "SrNo";

            for (int i = 0; i < dv.Count; i++)
            {
                sR = "0";
                sR = dv[i]["ID"].ToString();
            }
            return sR;
        }

        /// <summary>
        /// Maps a period label to dd/MM/yyyy strings for a year that starts in April. Labels from
        /// April to December use iSoftwareYear and labels from January to March use the next year.
        /// For example, with year 2015, "Oct - Dec" gives 01/10/2015 to 31/12/2015, and "Jan -
        /// March" gives 01/01/2016 to 31/03/2016. Matching is exact and case-sensitive; any other
        /// label leaves both fields empty.
        /// </summary>
        private void getPeriodDate(string prd)
        {
            fromDate = ""; Todate = "";
            if (prd.ToString() == "April - June") { fromDate = "01/04/" + ImportInfo.iSoftwareYear.ToString(); Todate = "30/06/" + ImportInfo.iSoftwareYear.ToString(); return; }
            if (prd.ToString() == "April") { fromDate = "01/04/" + ImportInfo.iSoftwareYear.ToString(); Todate = "30/04/" + ImportInfo.iSoftwareYear.ToString(); return; }
            if (prd.ToString() == "May") { fromDate = "01/05/" + ImportInfo.iSoftwareYear.ToString(); Todate = "31/05/" + ImportInfo.iSoftwareYear.ToString(); return; }
            if (prd.ToString() == "June") { fromDate = "01/06/" + ImportInfo.iSoftwareYear.ToString(); Todate = "30/06/" + ImportInfo.iSoftwareYear.ToString(); return; }

            if (prd.ToString() == "July - Sept") { fromDate = "01/07/" + ImportInfo.iSoftwareYear.ToString(); Todate = "30/09/" + ImportInfo.iSoftwareYear.ToString(); return; }
            if (prd.ToString() == "July") { fromDate = "01/07/" + ImportInfo.iSoftwareYear.ToString(); Todate = "31/07/" + ImportInfo.iSoftwareYear.ToString(); return; }
            if (prd.ToString() == "August") { fromDate = "01/08/" + ImportInfo.iSoftwareYear.ToString(); Todate = "31/08/" + ImportInfo.iSoftwareYear.ToString(); return; }
            if (prd.ToString() == "Sept") { fromDate = "01/09/" + ImportInfo.iSoftwareYear.ToString(); Todate = "30/09/" + ImportInfo.iSoftwareYear.ToString(); return; }

            if (prd.ToString() == "Oct - Dec") { fromDate = "01/10/" + ImportInfo.iSoftwareYear.ToString(); Todate = "31/12/" + ImportInfo.iSoftwareYear.ToString(); return; }
            if (prd.ToString() == "Oct") { fromDate = "01/10/" + ImportInfo.iSoftwareYear.ToString(); Todate = "31/10/" + ImportInfo.iSoftwareYear.ToString(); return; }
            if (prd.ToString() == "Nov") { fromDate = "01/11/" + ImportInfo.iSoftwareYear.ToString(); Todate = "30/11/" + ImportInfo.iSoftwareYear.ToString(); return; }
            if (prd.ToString() == "Dec") { fromDate = "01/12/" + ImportInfo.iSoftwareYear.ToString(); Todate = "31/12/" + ImportInfo.iSoftwareYear.ToString(); return; }
            if (prd.ToString() == "Jan - March") { fromDate = "01/01/" + Convert.ToString(ImportInfo.iSoftwareYear + 1); Todate = "31/03/" + Convert.ToString(ImportInfo.iSoftwareYear + 1); return; }
            if (prd.ToString() == "Jan") { fromDate = "01/01/" + Convert.ToString(ImportInfo.iSoftwareYear + 1); Todate = "31/01/" + Convert.ToString(ImportInfo.iSoftwareYear + 1); return; }
            // The end of February comes from DaysInMonth, so with year 2015 it is "29/02/2016",
            // and with year 2016 it is "28/02/2017".
            if (prd.ToString() == "Feb") { fromDate = "01/02/" + Convert.ToString(ImportInfo.iSoftwareYear + 1); Todate = DateTime.DaysInMonth(ImportInfo.iSoftwareYear + 1, 2).ToString("00") + "/02/" + Convert.ToString(ImportInfo.iSoftwareYear + 1); return; }
            if (prd.ToString() == "March") { fromDate = "01/03/" + Convert.ToString(ImportInfo.iSoftwareYear + 1); Todate = "31/03/" + Convert.ToString(ImportInfo.iSoftwareYear + 1); }
        }

        /// <summary>
        /// For each row of the import log, looks up the client and appends its master, turnover,
        /// tax-rate, works-contract, tax-deposit, trading and return-filing rows to the shared
        /// target tables. Nothing is written to the database here; UpdateData does that.
        /// </summary>
        public void Import()
        {
            FillSQLInfo();
            FillOldvat11Info();
            ImportInfo.WriteLog("Starting VAT 11 Importing", true);
            ImportInfo.ReportProgress(3, "Inserting Old VAT Data in VAT 11");
            DataRow NewRow;
            for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
            {
                sCodeForSave = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
                sImportCode = ImportInfo.tblImportLog.Rows[i]["sCodeForImport"].ToString();
                DataView dv_Client = ImportInfo.tblPmNam.DefaultView;
                dv_Client.RowFilter = "CodeNo ='" + sImportCode + "'";
                // A log row whose CodeNo has no match in tblPmNam is skipped without any log
                // entry.
                if (dv_Client.Count > 0)
                {
                    sCodeForImport = dv_Client[0][1].ToString();
                    ImportInfo.WriteLog("Importing VAT 11 Data of Client " + sCodeForImport, true);
                    // The count shown is the zero-based loop index, so the first client reports 0.
                    ImportInfo.ReportProgress(3, "Total VAT 11 Data  [" + ImportInfo.tblImportLog.Rows.Count + "]. Importing Data of " + i);
                    // An exception for one client is logged and reported, that client is removed
                    // from the log, and the loop moves on to the next client. Rows already added
                    // for that client before the exception stay in the target tables.
                    try
                    {
                        // Each Table property gives back the sqlTbl_* object behind the view, so
                        // rows from every client build up in the same tables.
                        tblvat11P6 = dvSql_11P6.Table;
                        tblvat11P6b = dvSql_11P6b.Table;
                        tblvat11P7a = dvSql_11P7a.Table;
                        tblvat11P9 = dvSql_11P9.Table;
                        tblvat11Trading = dvSql_11Trading.Table;
                        tblvat11Master = dvSql_Vat11Master.Table;
                        
                        
                        //MASTER
                        dtMaster = dsO.Tables[0];
                        //DETAIL
                        dtDetail = dsO.Tables[1];

                        // Fresh views are not made here: the three detail views are one shared
                        // object, and each later RowFilter replaces the one before.
                        dvVat11 = dtMaster.DefaultView;
                        dvVat11P7a = dtDetail.DefaultView;
                        dvVat11P9 = dtDetail.DefaultView;
                        dvVat11Trading = dtDetail.DefaultView;

                        // The filter compares ClientId without quotes, so sCodeForImport must be
                        // numeric text; only the first matching master row is read.
                        dvVat11.RowFilter = "ClientId =" + sCodeForImport + "";
                        if (dvVat11.Count > 0)
                        {
                            NewRow = tblvat11Master.NewRow();
                            NewRow["ClientId"] = sCodeForSave;
                            NewRow["CurrDate"] = ImportRVat.GetDate(dvVat11[0]["VerifyDate"].ToString().Trim());
                            NewRow["Place"] = dvVat11[0]["VerifyPlace"].ToString().Trim();
                            NewRow["FormType"] = "11";
                            tblvat11Master.Rows.Add(NewRow);


                            // Old turnover figures come from the master row's numbered columns:
                            // 8First and 8Second go to quarters 1 and 2, and 9Third and 9Forth go
                            // to quarters 3 and 4.
                            NewRow = tblvat11P6.NewRow();
                            NewRow["CodeNo"] = sCodeForSave;
                            NewRow["SalesReturn"] = ImportRVat.cDbl(dvVat11[0]["6SalesTurnover"].ToString().Trim());
                            NewRow["ExmtTurnover"] = ImportRVat.cDbl(dvVat11[0]["6ExemptedSalesTurnOver"].ToString().Trim());
                            NewRow["TaxblTrnOvrQ1"] = ImportRVat.cDbl(dvVat11[0]["8FirstTurnOver"].ToString().Trim()); ;
                            NewRow["TaxblTrnOvrQ2"] = ImportRVat.cDbl(dvVat11[0]["8SecondTurnOver"].ToString().Trim());
                            NewRow["TaxblTrnOvrQ3"] = ImportRVat.cDbl(dvVat11[0]["9ThirdTurnOver"].ToString().Trim());
                            NewRow["TaxblTrnOvrQ4"] = ImportRVat.cDbl(dvVat11[0]["9ForthTurnOver"].ToString().Trim());
                            NewRow["GrossTrnOvrAnual"] = ImportRVat.cDbl(dvVat11[0]["7GrossTurnOver"].ToString().Trim());
                            tblvat11P6.Rows.Add(NewRow);

                            NewRow = tblvat11P6b.NewRow();
                            NewRow["CodeNo"] = sCodeForSave;
                            rate = 0;
                            // The rate is tax times 100 divided by turnover; for example, a tax of
                            // 500 on a turnover of 10000 gives 5.
                            rate = ImportRVat.cDbl(dvVat11[0]["8FirstTax"].ToString().Trim()) * 100 / ImportRVat.cDbl(dvVat11[0]["8FirstTurnOver"].ToString().Trim());
                            NewRow["Rate32Q1"] = ImportRVat.cDec(rate);

                            rate = ImportRVat.cDbl(dvVat11[0]["8SecondTax"].ToString().Trim()) * 100 / ImportRVat.cDbl(dvVat11[0]["8SecondTurnOver"].ToString().Trim());
                            NewRow["Rate32Q2"] = ImportRVat.cDec(rate);

                            rate = ImportRVat.cDbl(dvVat11[0]["9ThirdTax"].ToString().Trim()) * 100 / ImportRVat.cDbl(dvVat11[0]["9ThirdTurnOver"].ToString().Trim());
                            NewRow["Rate32Q3"] = ImportRVat.cDec(rate);

                            rate = ImportRVat.cDbl(dvVat11[0]["9ForthTax"].ToString().Trim()) * 100 / ImportRVat.cDbl(dvVat11[0]["9ForthTurnOver"].ToString().Trim());
                            NewRow["Rate32Q4"] = ImportRVat.cDec(rate);
                            tblvat11P6b.Rows.Add(NewRow);
                            
                        }




                        // This call changes the filter on dtMaster's default view, which is also
                        // dvVat11, so it must come after the master-row step is finished.
                        string srNo = getSrNo(dtMaster);

                        //11.6
                        dvVat11P7a.RowFilter = "ClientId =" + srNo + " and GridNameNo='Grid6'";
                        // Grid6 detail rows become works-contract rows. Their Data1 to Data12
                        // columns map by position to the award, order, certificate and fee fields.
                        // If srNo is "0", only detail rows with ClientId 0 match.
                        for (int row = 0; row < dvVat11P7a.Count; row++)
                        {
                            NewRow = tblvat11P7a.NewRow();
                            NewRow["CodeNo"] = sCodeForSave;
                            NewRow["AwrdrNm"] = ImportRVat.Cstr(dvVat11P7a[row]["Data1"], 200);
                            NewRow["WrkOdrNo"] = ImportRVat.Cstr(dvVat11P7a[row]["Data2"], 50);
                            NewRow["WrkOdrDt"] = ImportRVat.GetDate(dvVat11P7a[row]["Data3"].ToString().Trim());
                            NewRow["WrkValue"] = ImportRVat.cDbl(dvVat11P7a[row]["Data4"].ToString().Trim());
                            NewRow["ECNo"] = ImportRVat.Cstr(dvVat11P7a[row]["Data5"], 50);
                            NewRow["ECDt"] = ImportRVat.GetDate(dvVat11P7a[row]["Data6"].ToString().Trim());
                            NewRow["ECissueAuthrty"] = ImportRVat.Cstr(dvVat11P7a[row]["Data7"], 200);
                            NewRow["AmtRecAwrdr"] = ImportRVat.cDbl(dvVat11P7a[row]["Data8"].ToString().Trim());
                            NewRow["ECRate"] = ImportRVat.cDbl(dvVat11P7a[row]["Data9"].ToString().Trim());
                            NewRow["AmtFee"] = ImportRVat.cDbl(dvVat11P7a[row]["Data10"].ToString().Trim());
                            NewRow["ECfsAwrdr"] = ImportRVat.cDbl(dvVat11P7a[row]["Data11"].ToString().Trim());
                            NewRow["EcFsContrctr"] = ImportRVat.cDbl(dvVat11P7a[row]["Data12"].ToString().Trim());
                            NewRow["FormType"] = "11";
                            tblvat11P7a.Rows.Add(NewRow);
                        }

                        //11.8
                        dvVat11P9.RowFilter = "ClientId =" + srNo + " and GridNameNo='Grid4'";
                        // Grid4 detail rows become tax-deposit rows; GridRowIndex is the row's
                        // zero-based position inside the filtered view.
                        for (int row = 0; row < dvVat11P9.Count; row++)
                        {
                            NewRow = tblvat11P9.NewRow();
                            NewRow["GridRowIndex"] = row;
                            NewRow["ClientId"] = sCodeForSave;
                            getPeriodDate(dvVat11P9[row]["Data1"].ToString().Trim());
                            // PeriodFrom and PeriodTo are set only when getPeriodDate recognised
                            // the label; otherwise those columns keep their default value.
                            if (fromDate.Length > 0 ) NewRow["PeriodFrom"] = fromDate;
                            if (Todate.Length > 0) NewRow["PeriodTo"] = Todate;
                            NewRow["DueDate"] = ImportRVat.GetDate(dvVat11P9[row]["Data2"].ToString());
                            NewRow["DepositDate"] = ImportRVat.GetDate(dvVat11P9[row]["Data3"].ToString());
                            NewRow["Amount"] = ImportRVat.cDbl(dvVat11P9[row]["Data4"].ToString());
                            NewRow["DelayInDeposit"] = ImportRVat.cInt(dvVat11P9[row]["Data5"].ToString().Trim());
                            NewRow["InterestPayable"] = ImportRVat.cDbl(dvVat11P9[row]["Data6"].ToString().Trim());
                            NewRow["InterestDepositDate"] = ImportRVat.GetDate(dvVat11P9[row]["Data7"].ToString().Trim());
                            tblvat11P9.Rows.Add(NewRow);
                        }

                        //11.Trading
                        dvVat11Trading.RowFilter = "ClientId =" + srNo + " and GridNameNo='GridTrading0'";
                        // Each old trading row holds two sides. Data0 and Data1 become a Side 0
                        // row, and Data2 and Data3 become a Side 1 row. A side is written only
                        // when its particular or its amount is non-blank, so one source row yields
                        // zero, one or two rows, and both share the same GridRowIndex.
                        for (int row = 0; row < dvVat11Trading.Count; row++)
                        {
                            if (dvVat11Trading[row]["Data0"].ToString().Trim().Length > 0 || dvVat11Trading[row]["Data1"].ToString().Trim().Length > 0)
                            {
                                NewRow = tblvat11Trading.NewRow();
                                NewRow["GridRowIndex"] = row;
                                NewRow["ClientId"] = sCodeForSave;
                                NewRow["Particular"] = dvVat11Trading[row]["Data0"].ToString();
                                NewRow["Amount"] = ImportRVat.cDbl(dvVat11Trading[row]["Data1"].ToString().Trim());
                                NewRow["Side"] = 0;
                                tblvat11Trading.Rows.Add(NewRow);
                            }

                            if (dvVat11Trading[row]["Data2"].ToString().Trim().Length > 0 || dvVat11Trading[row]["Data3"].ToString().Trim().Length > 0)
                            {
                                NewRow = tblvat11Trading.NewRow();
                                NewRow["GridRowIndex"] = row;
                                NewRow["ClientId"] = sCodeForSave;
                                NewRow["Particular"] = dvVat11Trading[row]["Data2"].ToString();
                                NewRow["Amount"] = ImportRVat.cDbl(dvVat11Trading[row]["Data3"].ToString().Trim());
                                NewRow["Side"] = 1;
                                tblvat11Trading.Rows.Add(NewRow);
                            }
                        }

                        //Return filling
                        dvOleRetFile = dtMaster.DefaultView;
                        // The view is filtered again on the client id and Filed=true, replacing
                        // the filter getSrNo set; each filed master row gives one return-filing
                        // row.
                        dvOleRetFile.RowFilter = "clientId=" + sCodeForImport + " and Filed=true";
                        for (int jj = 0; jj < dvOleRetFile.Count; jj++)
                        {
                            NewRow = sqlTbl_RetFM.NewRow();
                            NewRow["CodeNo"] = sCodeForSave;
                            NewRow["SoftwareId"] = 6;
                            NewRow["Revised"] = 0;
                            // FilingDate is set only when FileDate parses, and it is formatted
                            // with the current culture's month abbreviation; for example, 5
                            // January 2016 becomes 05/Jan/2016 under an English culture.
                            if (DateTime.TryParse(dvOleRetFile[jj]["FileDate"].ToString(), out dtchk))
                                NewRow["FilingDate"] = Convert.ToDateTime(dvOleRetFile[jj]["FileDate"]).ToString("dd/MMM/yyyy");
                            sNo = "";
                            sNo = dvOleRetFile[jj]["FileNo"].ToString();
                            if (sNo != "")
                            {
                                // A comma after the first character keeps the first part, then ",
                                // ", then the second part only if there are exactly two parts. For
                                // example, "12 ,34" gives "12, 34" and "1,2,3" gives "1, ". Any
                                // other value is split on single spaces and joined with two
                                // spaces, so "12 34" gives "12  34" and "12" gives "12  ".
                                if (sNo.IndexOf(',') > 0)
                                {
                                    sNo = sNo.Split(',')[0].Trim() + ", " + (sNo.Split(',').Length == 2 ? sNo.Split(',')[1].Trim() : "");
                                }
                                else
                                {
                                    sNo = sNo.Split(' ')[0].Trim() + "  " + (sNo.Split(' ').Length == 2 ? sNo.Split(' ')[1].Trim() : "");
                                }

                            }
                            NewRow["SNo"] = ImportRVat.Cstr(sNo, 16);
                            // The fixed values SoftwareId 6, FormNo "R11" and Yr match the filter
                            // of the delete in UpdateData, which is what lets a re-import replace
                            // these rows.
                            NewRow["ReturnNo"] = 1;
                            NewRow["ModeOfFiling"] = 1;
                            NewRow["Yr"] = ImportInfo.sSoftwareYear;
                            NewRow["FormNo"] = "R11";
                            NewRow["Quarter"] = 5;

                            sqlTbl_RetFM.Rows.Add(NewRow);
                        }
                    }
                    catch (Exception er)
                    {
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(er.Message, false);
                        ImportInfo.WriteLog(er.StackTrace, false);
                        ImportInfo.ReportError(sCodeForImport, er);
                        ImportInfo.RemoveFromLog(sCodeForImport);
                    }

                }
            }
            // Clear empties the rows of the old DataSet but keeps its tables, so Tables[0] and
            // Tables[1] still exist if Import runs again.
            dsO.Clear();
        }

        /// <summary>
        /// sqlT covers the six form tables on the software connection, and sqlTCO covers the
        /// return-filing table on the CalriMex connection. Existing rows for the parties in
        /// sPartyNewList are deleted before the inserts, so the newly added rows are not removed.
        /// The method always returns true; a failing statement throws to the caller, who owns both
        /// transactions.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT, SqlTransaction sqlTCO)
        {
            ImportInfo.AssignTransaction(sqlDa_11P6, sqlT);
            ImportInfo.AssignTransaction(sqlDa_11P6b, sqlT);
            ImportInfo.AssignTransaction(sqlDa_11P7a, sqlT);
            ImportInfo.AssignTransaction(sqlDa_11P9, sqlT);
            ImportInfo.AssignTransaction(sqlDa_11Trading, sqlT);
            ImportInfo.AssignTransaction(sqlDa_Vat11Master, sqlT);
            ImportInfo.AssignTransaction(sqlDa_RetFM, sqlTCO);

            SqlCommand sqlCmd = new SqlCommand(); SqlCommand sqlCmdCO = new SqlCommand();
            sqlCmd.Connection = ImportInfo.sqlConSoftware; sqlCmd.Transaction = sqlT;
            sqlCmdCO.Connection = ImportInfo.sqlConCalriMex; sqlCmdCO.Transaction = sqlTCO;
            sqlCmdCO.CommandText = "delete from tblReturnFilingMaster where codeno IN (" + ImportInfo.sPartyNewList + ") and SoftwareId=6 and FormNo='R11' and Yr=@Yr";
            // A null year is sent as DBNull.Value, and in SQL the comparison Yr=NULL matches no
            // rows.
            sqlCmdCO.Parameters.AddWithValue("@Yr", (object)ImportInfo.sSoftwareYear ?? DBNull.Value);
            sqlCmdCO.ExecuteNonQuery();
            // The turnover, tax-rate, works-contract, tax-deposit and trading deletes remove every
            // row for the listed codes; only the AR master delete is also limited by FormType
            // '11'.
            sqlCmd.CommandText = "delete from tbl_rvt_TurnoverVt11 where CodeNo IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_TaxPyDtlsVt11 where CodeNo IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_ExectnOfWrk where CodeNo IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form11_TaxDeposit where ClientId IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_Form11_Trading where ClientId IN (" + ImportInfo.sPartyNewList + ")";
            sqlCmd.ExecuteNonQuery();
            sqlCmd.CommandText = "delete from tbl_rvt_FormAR_Master where ClientId IN (" + ImportInfo.sPartyNewList + ") and FormType='11'";
            sqlCmd.ExecuteNonQuery();

            // The record counts cover all clients together, since every client's rows were added
            // to the same table.
            ImportInfo.WriteLog("Updating VAT 11 Data. No of Records :" + sqlTbl_11P6.Rows.Count.ToString(), true); 
            // Every row in these tables is in the Added state, so each Update runs only the
            // builder-generated insert command, once per row.
            sqlDa_11P6.Update(sqlTbl_11P6);
            sqlDa_11P6b.Update(sqlTbl_11P6b);

            ImportInfo.WriteLog("Updating VAT 11 Work Contract Data. No of Records :" + sqlTbl_11P7a.Rows.Count.ToString(), true); 
            sqlDa_11P7a.Update(sqlTbl_11P7a);

            ImportInfo.WriteLog("Updating VAT 11 Tax Deposit Data. No of Records :" + sqlTbl_11P9.Rows.Count.ToString(), true); 
            sqlDa_11P9.Update(sqlTbl_11P9);

            ImportInfo.WriteLog("Updating VAT 11 Trading Account Data. No of Records :" + sqlTbl_11Trading.Rows.Count.ToString(), true); 
            sqlDa_11Trading.Update(sqlTbl_11Trading);

            ImportInfo.WriteLog("Updating AR Master Data. No of Records :" + sqlTbl_Vat11Master.Rows.Count.ToString(), true); 
            sqlDa_Vat11Master.Update(sqlTbl_Vat11Master);

            ImportInfo.WriteLog("Updating Return Filing Info", true);
            sqlDa_RetFM.Update(sqlTbl_RetFM);

            ImportInfo.SetErrorTrack(sqlTbl_11P6);
            ImportInfo.SetErrorTrack(sqlTbl_11P6b);
            ImportInfo.SetErrorTrack(sqlTbl_11P7a);
            ImportInfo.SetErrorTrack(sqlTbl_11P9);
            ImportInfo.SetErrorTrack(sqlTbl_11Trading); 
            ImportInfo.SetErrorTrack(sqlTbl_Vat11Master);
            ImportInfo.SetErrorTrack(sqlTbl_RetFM);

            return true;
        }
    }
}
