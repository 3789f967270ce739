/*
 * Copies VAT 21 refund data from an OleDb database file of the older software into four SQL Server
 * tables, client by client and quarter by quarter. Import runs first. FillSQLInfo opens the shared
 * SQL connection and builds empty, schema-only tables with insert commands, and FillOldvat21Info
 * loads the old tables into one DataSet. Each client in the import log then gets one master id per
 * quarter, which stamps its purchase, export-sale and sale rows and its single detail row. Those
 * rows stay in memory as added rows until UpdateData writes all four tables inside the caller's
 * transaction.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace ImportCalriMexData.RajVat
{
	
	class ImportVat21
	{
		/// <summary>
		/// Client code found through tblPmNam (second column of the match); every row filter on the
		/// old data and every log line for the client uses it.
		/// </summary>
		private string sCodeForImport;
		private string sCodeForSave;
		/// <summary>
		/// Code read from the import log row and looked up as CodeNo in tblPmNam.
		/// </summary>
		private string sImportCode;

		private OleDbConnection oleCon_AA;
		private OleDbDataAdapter oleDa_AA;
		private OleDbCommand oleCmd_AA;
		private DataSet oleDs_AA = new DataSet();
		private DataTable oleTbl_AA;
		private DataView oleDv_AA;
		private DataRowView oleDrv_AA;
		private string OldTblName;
		/// <summary>
		/// Set by getPeriodDate as dd/MM/yyyy strings; a quarter outside 1–4 leaves the previous
		/// quarter's values in place.
		/// </summary>
		private string fromDate="";
        private string Todate = "";

		/// <summary>
		/// Same DataSet as oleDs_AA once FillOldvat21Info ends; Import reads its tables by index,
		/// so the Fill order sets their meaning: 0 TblRVat21, 1 purchase detail, 2 Sale5_1 detail,
		/// 3 Sale5_3 detail, 4 TblRvat10.
		/// </summary>
		private DataSet dsO;
        /// <summary>
        /// Last master id handed out; it is raised before each quarter's rows are built, so during
        /// a quarter it equals the MasterId those rows carry.
        /// </summary>
        private int NxtEntryId=0;

        /// <summary>
        /// Written by getSrNo and read when the quarter's detail row is built, so getSrNo must run
        /// first in each quarter.
        /// </summary>
        private double totalRefund = 0;

        private SqlDataAdapter sqlDa_21Detail;
        private SqlCommand sqlCmd_21Detail;
        private SqlCommandBuilder sqlCBuilder_21Detail;
        private DataSet sqlDs_21Detail = new DataSet();
        private DataTable sqlTbl_21Detail;
        private DataView dvSql_21Detail;



        private SqlDataAdapter sqlDa_21Purchase;
        private SqlCommand sqlCmd_21Purchase;
        private SqlCommandBuilder sqlCBuilder_21Purchase;
        private DataSet sqlDs_21Purchase = new DataSet();
        private DataTable sqlTbl_21Purchase;
        private DataView dvSql_21Purchase;

        private SqlDataAdapter sqlDa_21Sale5_1;
        private SqlCommand sqlCmd_21Sale5_1;
        private SqlCommandBuilder sqlCBuilder_21Sale5_1;
        private DataSet sqlDs_21Sale5_1 = new DataSet();
        private DataTable sqlTbl_21Sale5_1;
        private DataView dvSql_21Sale5_1;


        private SqlDataAdapter sqlDa_21Sale5_3;
        private SqlCommand sqlCmd_21Sale5_3;
        private SqlCommandBuilder sqlCBuilder_21Sale5_3;
        private DataSet sqlDs_21Sale5_3 = new DataSet();
        private DataTable sqlTbl_21Sale5_3;
        private DataView dvSql_21Sale5_3;

        /// <summary>
        /// Aliases of the SQL tables set in Import; tblvat21Sale1 holds the Sale5_3 table.
        /// </summary>
        private DataTable tblvat21Detail;
        private DataTable tblvat21Pur;
        private DataTable tblvat21Sale5_1;
        private DataTable tblvat21Sale1;

        private DataTable tblMaster;
        private DataTable dtMaster;
        
        /// <summary>
        /// Default views of the dsO tables; setting RowFilter or Sort on one changes that table's
        /// DefaultView for every other user of it, including getSrNo's view of table 0.
        /// </summary>
        private DataView dvoleMaster;
        private DataView dvolevat21;
        private DataView dvolevat21DetailPur;
        private DataView dvolevat21DetailSale5_1;
        private DataView dvolevat21DetailSale5_3;

        /// <summary>
        /// Builds one adapter, insert command and empty table per target table; all four must exist
        /// before Import adds rows or UpdateData saves them.
        /// </summary>
        private void FillSQLInfo()
        {
            SqlConnection sqlCon = ImportInfo.sqlConSoftware;
            // Closing first keeps Open from throwing when the shared connection is already open;
            // it stays open afterwards for Import's identity query.
            sqlCon.Close();
			sqlCon.Open();

            // With FMTONLY on, the select returns column metadata only, so Fill creates the table
            // with no rows and every row added later is in Added state, making Update issue
            // inserts only.
            sqlCmd_21Purchase = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Reg_Vat21_Purchase;SET FMTONLY OFF;", sqlCon);
            sqlDa_21Purchase = new SqlDataAdapter(sqlCmd_21Purchase);
            sqlCBuilder_21Purchase = new SqlCommandBuilder(sqlDa_21Purchase);
            // Passing true names the insert parameters after the columns; the command is fetched
            // here and set on the adapter before any rows are added.
            sqlDa_21Purchase.InsertCommand = sqlCBuilder_21Purchase.GetInsertCommand(true);
            sqlDa_21Purchase.Fill(sqlDs_21Purchase, "tbl_rvt_Reg_Vat21_Purchase");
            if ((sqlDs_21Purchase != null) && sqlDs_21Purchase.Tables.Count > 0)
            {
                sqlTbl_21Purchase = sqlDs_21Purchase.Tables[0];
                dvSql_21Purchase = sqlTbl_21Purchase.DefaultView;
            }

            sqlCmd_21Sale5_1 = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Reg_Vat21_Sale5_1;SET FMTONLY OFF;", sqlCon);
            sqlDa_21Sale5_1 = new SqlDataAdapter(sqlCmd_21Sale5_1);
            sqlCBuilder_21Sale5_1 = new SqlCommandBuilder(sqlDa_21Sale5_1);
            sqlDa_21Sale5_1.InsertCommand = sqlCBuilder_21Sale5_1.GetInsertCommand(true);
            sqlDa_21Sale5_1.Fill(sqlDs_21Sale5_1, "tbl_rvt_Reg_Vat21_Sale5_1");
            if ((sqlDs_21Sale5_1 != null) && sqlDs_21Sale5_1.Tables.Count > 0)
            {
                sqlTbl_21Sale5_1 = sqlDs_21Sale5_1.Tables[0];
                dvSql_21Sale5_1 = sqlTbl_21Sale5_1.DefaultView;
            }

            sqlCmd_21Sale5_3 = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Reg_Vat21_Sale5_3;SET FMTONLY OFF;", sqlCon);
            sqlDa_21Sale5_3 = new SqlDataAdapter(sqlCmd_21Sale5_3);
            sqlCBuilder_21Sale5_3 = new SqlCommandBuilder(sqlDa_21Sale5_3);
            sqlDa_21Sale5_3.InsertCommand = sqlCBuilder_21Sale5_3.GetInsertCommand(true);
            sqlDa_21Sale5_3.Fill(sqlDs_21Sale5_3, "tbl_rvt_Reg_Vat21_Sale5_3");
            if ((sqlDs_21Sale5_3 != null) && sqlDs_21Sale5_3.Tables.Count > 0)
            {
                sqlTbl_21Sale5_3 = sqlDs_21Sale5_3.Tables[0];
                dvSql_21Sale5_3 = sqlTbl_21Sale5_3.DefaultView;
            }


            sqlCmd_21Detail = new SqlCommand("SET FMTONLY ON;SELECT * FROM tbl_rvt_Reg_Vat21_Detail;SET FMTONLY OFF;", sqlCon);
            sqlDa_21Detail = new SqlDataAdapter(sqlCmd_21Detail);
            sqlCBuilder_21Detail = new SqlCommandBuilder(sqlDa_21Detail);
            sqlDa_21Detail.InsertCommand = sqlCBuilder_21Detail.GetInsertCommand(true);
            sqlDa_21Detail.Fill(sqlDs_21Detail, "tbl_rvt_Reg_Vat21_Detail");
            if ((sqlDs_21Detail != null) && sqlDs_21Detail.Tables.Count > 0)
            {
                sqlTbl_21Detail = sqlDs_21Detail.Tables[0];
                dvSql_21Detail = sqlTbl_21Detail.DefaultView;
            }
        }

        /// <summary>
        /// Reads the VAT 21 header, its three detail groups and TblRvat10 from the old file into
        /// oleDs_AA and hands it to dsO.
        /// </summary>
        private void FillOldvat21Info()
        {
            ImportInfo.ReportProgress(3, "Retrieving vat21 Data from Old VAT Software");

            // The file lives under the following year: for iSoftwareYear 2010 the path part is
            // Database\Data2011\CyleTec\s02_11.vdb.
            int DataYear = ImportInfo.iSoftwareYear + 1;
            string DbName = "Database\\Data" + DataYear.ToString() + "\\CyleTec\\s02_" + DataYear.ToString().Substring(2) + ".vdb";

            // Adds the separator only when the configured folder lacks a trailing backslash, so
            // the joined path has exactly one.
            if (!ImportInfo.sSoftwareOldPath.EndsWith("\\"))
                DbName = "\\" + DbName;

            string PathName = ImportInfo.sSoftwareOldPath + DbName;

            oleCon_AA = ImportCommonFunctions.GetMDBConn(PathName);
            oleCon_AA.Open();
            try
            {
            oleCmd_AA = new OleDbCommand("Select * from  TblRVat21", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TblRVat21");

            // The three detail fills read the same table, split by TableID into purchase (1),
            // Sale5_1 (2) and Sale5_3 (3) tables under their own names.
            oleCmd_AA = new OleDbCommand("Select * from  TblVat21Detail Where TableID=1", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TblVat21DetailPur");

            oleCmd_AA = new OleDbCommand("Select * from  TblVat21Detail Where TableID=2", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TblVat21DetailSale5_1");
            
            oleCmd_AA = new OleDbCommand("Select * from  TblVat21Detail Where TableID=3", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TblVat21DetailSale5_3");

            oleCmd_AA = new OleDbCommand("Select * from  TblRvat10", oleCon_AA);
            oleDa_AA = new OleDbDataAdapter(oleCmd_AA);
            oleDa_AA.Fill(oleDs_AA, "TblRvat10");

            if ((oleDs_AA != null) && (oleDs_AA.Tables.Count > 0))
            {
                oleTbl_AA = oleDs_AA.Tables[0];
                oleDv_AA = oleTbl_AA.DefaultView;
            }
            }
            finally
            {
                // The connection closes even if a fill throws; the filled tables stay in the
                // DataSet.
                oleCon_AA.Close();
            }
            dsO = oleDs_AA;
        }

        /// <summary>
        /// Maps a quarter of an April–March year to its first and last day: for iSoftwareYear 2010,
        /// quarter 4 gives 01/01/2011 to 31/03/2011.
        /// </summary>
        private void getPeriodDate(int Qtr)
        {
            if (Qtr == 1)
            {
                fromDate = "01/04/" + ImportInfo.iSoftwareYear;
                Todate = "30/06/" + ImportInfo.iSoftwareYear;
            }
            else if (Qtr == 2)
            {
                fromDate = "01/07/" + ImportInfo.iSoftwareYear;
                Todate = "30/09/" + ImportInfo.iSoftwareYear;
            }
            else if (Qtr == 3)
            {
                fromDate = "01/10/" + ImportInfo.iSoftwareYear;
                Todate = "31/12/" + ImportInfo.iSoftwareYear;
            }
            else if (Qtr == 4)
            {
                fromDate = "01/01/" + Convert.ToString(ImportInfo.iSoftwareYear + 1);
                Todate = "31/03/" + Convert.ToString(ImportInfo.iSoftwareYear + 1);
            }
        }

        /// <summary>
        /// Filters the header table to one client and quarter, sums RefundAmt of every matching row
        /// into totalRefund and returns the SrNo of the last row after sorting, or "0" if none
        /// match.
        /// </summary>
        private string getSrNo( int Qtr, DataTable dt)
        {
            totalRefund = 0;
            getPeriodDate(Qtr);
            string SrNo = "0";
            DataView dv = dt.DefaultView;
            // V1 and dv are the same DataView object, so the filter and sort both act on
            // dt.DefaultView and remain on it after return.
            DataView V1 = dv;
            V1.RowFilter = "CLIENTID=" + sCodeForImport + " and PeriodFrom >='" + fromDate + "' and PeriodTo <='" + Todate + "'";
            dv.Sort = "SrNo";

            for (int m = 0; m < dv.Count; m++)
            {
                // Each pass overwrites SrNo, so only the last row's value survives: rows with SrNo
                // 3 and 5 return "5" while totalRefund adds both refunds.
                SrNo = "0";
                SrNo = dv[m]["SrNo"].ToString();
                totalRefund += ImportRVat.cDbl(dv[m]["RefundAmt"]);
            }
            return SrNo;
        }

        /// <summary>
        /// Must be called before UpdateData; it fills the SQL tables with added rows and clears the
        /// old DataSet at the end.
        /// </summary>
        public void Import()
        {
            FillSQLInfo();
            FillOldvat21Info();

            ImportInfo.WriteLog("Starting VAT 21 Importing", true);
            ImportInfo.ReportProgress(3, "Inserting Old VAT Data in VAT 21");
            DataRow newRow;
            DataView dv;

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ImportInfo.sqlConSoftware;
            // Reads the current identity of tbl_rvt_Form10_Master and whether it has ever issued a
            // value; the MasterId values built below follow that identity, one id per client and
            // quarter.
            cmd.CommandText = "SELECT @NoOfRec=SUM(CASE WHEN last_value IS NULL THEN 0 ELSE 1 END),@Nxtidnt=ident_current ('tbl_rvt_Form10_Master')" +
                                   "FROM sys.identity_columns WHERE object_id=OBJECT_ID('tbl_rvt_Form10_Master')";
            cmd.Parameters.Add("@NoOfRec", SqlDbType.Int);
            cmd.Parameters.Add("@Nxtidnt", SqlDbType.Int);
            cmd.Parameters["@NoOfRec"].Direction = ParameterDirection.Output;
            cmd.Parameters["@Nxtidnt"].Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();

            Int32 NoOfRec = 0;
            Int32 Nxtidnt = 0;
            NoOfRec = Convert.ToInt32(cmd.Parameters["@NoOfRec"].Value);
            Nxtidnt = Convert.ToInt32(cmd.Parameters["@Nxtidnt"].Value);

            // An unused identity column reports its seed as current value, so one is taken off:
            // seed 1 gives NxtEntryId 0 and a first MasterId of 1, while a last value of 57 gives
            // a first MasterId of 58.
            if (NoOfRec == 0)
            {
                NxtEntryId = Nxtidnt - 1;
            }
            else
            {
                NxtEntryId = Nxtidnt;
            }

            for (int p = 0; p < ImportInfo.tblImportLog.Rows.Count; p++)  
            {
                sCodeForSave = ImportInfo.tblImportLog.Rows[p]["sCodeForSave"].ToString();
                sImportCode = ImportInfo.tblImportLog.Rows[p]["sCodeForImport"].ToString();
                dv = ImportInfo.tblPmNam.DefaultView;
                dv.RowFilter = "CodeNo ='" + sImportCode + "'";

                // A log code with no CodeNo match adds nothing for that client and leaves
                // NxtEntryId unchanged.
                if (dv.Count > 0)
                {
                    sCodeForImport = dv[0][1].ToString();
                    ImportInfo.WriteLog("Importing VAT 21 Data of Client " + sCodeForImport, true);
                    ImportInfo.ReportProgress(3, "Total VAT 21 Data  [" + ImportInfo.tblImportLog.Rows.Count + "]. Importing Data of " + p);

                    // Row counts and the starting id are saved before the client's rows are added;
                    // because rows are only appended, trimming back to these counts in the catch
                    // undoes the client.
                    DataTable[] tblsFilled = { sqlTbl_21Detail, sqlTbl_21Purchase, sqlTbl_21Sale5_1, sqlTbl_21Sale5_3 };
                    int[] iRowsBefore = Array.ConvertAll(tblsFilled, t => t.Rows.Count);
                    int iStartId = NxtEntryId;
                    try
                    {
                        tblvat21Detail = dvSql_21Detail.Table;
                        tblvat21Pur = dvSql_21Purchase.Table;
                        tblvat21Sale5_1 = dvSql_21Sale5_1.Table;
                        tblvat21Sale1 = dvSql_21Sale5_3.Table;
                        // Tables are taken by position in dsO, which depends on the Fill order in
                        // FillOldvat21Info.
                        tblMaster = dsO.Tables[4];
                        dvoleMaster = tblMaster.DefaultView;
                        
                        dvolevat21 = dsO.Tables[0].DefaultView;
                        dvolevat21DetailPur = dsO.Tables[1].DefaultView;
                        dvolevat21DetailSale5_1 = dsO.Tables[2].DefaultView;
                        dvolevat21DetailSale5_3 = dsO.Tables[3].DefaultView;

                        dtMaster = dsO.Tables[0];
                        // Quarters 1 to 4; NxtEntryId rises once per quarter whether or not any
                        // rows are found, so each client that reaches the end uses exactly four
                        // ids.
                        for (int Qtr = 1; Qtr < 5; Qtr++  )
                        {
                            string SrNo = getSrNo(Qtr, dtMaster);

                            dvoleMaster.RowFilter = "clientId=" + sCodeForImport + " and ReturnNo=" + Qtr + " and srNo=1";
                            NxtEntryId = NxtEntryId +1;

                            // SrNo holds one value from getSrNo; when the quarter had no header
                            // rows it is "0", and only detail rows with that SrNo would match.
                            dvolevat21DetailPur.RowFilter = "Clientid='" + sCodeForImport + "' and SrNo in (" + SrNo + ") and TableID=1 ";
                            dvolevat21DetailPur.Sort = "ContentID";
                            for (int i1 = 0; i1 < dvolevat21DetailPur.Count; i1++)
                            {
                                newRow = tblvat21Pur.NewRow();
                                newRow["MasterId"] = NxtEntryId;
                                // Position in the ContentID order, starting at 0, so the new rows
                                // keep the old entry order.
                                newRow["GridRowIndex"] = i1;

                                newRow["PurchasedFrom"] = ImportRVat.Cstr(dvolevat21DetailPur[i1]["ContentDesc"], 50);
                                newRow["InvoiceDate"] = ImportRVat.GetDate(dvolevat21DetailPur[i1]["ContentDesc3"].ToString());
                                newRow["TinNo"] = ImportRVat.Cstr(dvolevat21DetailPur[i1]["ContentDesc1"], 11);
                                newRow["InvoiceNo"] = ImportRVat.Cstr(dvolevat21DetailPur[i1]["ContentDesc2"], 50);
                                newRow["GoodsDescription"] = dvolevat21DetailPur[i1]["ContentDesc4"].ToString(); 
                                newRow["Quantity"] = ImportRVat.Cstr(dvolevat21DetailPur[i1]["ContentDesc5"], 50);
                                newRow["Value"] = ImportRVat.cDbl(dvolevat21DetailPur[i1]["ContentAmt1"]);
                                newRow["TaxPaid"] = ImportRVat.cDbl(dvolevat21DetailPur[i1]["ContentAmt2"]);
                                tblvat21Pur.Rows.Add(newRow);

                            }


                            dvolevat21DetailSale5_1.RowFilter = "Clientid='" + sCodeForImport + "' and SrNo in (" + SrNo + ") and TableID=2 ";
                            dvolevat21DetailSale5_1.Sort = "ContentID";
                            // Records whether any Sale5_1 rows exist for this quarter; the detail
                            // row stores it as IsSale5_1.
                            bool isSale5_1 = dvolevat21DetailSale5_1.Count >0 ? true:false;
                            for (int i2 = 0; i2 < dvolevat21DetailSale5_1.Count; i2++)
                            {
                                newRow = tblvat21Sale5_1.NewRow();
                                newRow["MasterId"] = NxtEntryId;
                                newRow["GridRowIndex"] = i2;

                                newRow["InvoiceNo"] = ImportRVat.Cstr(dvolevat21DetailSale5_1[i2]["ContentDesc"], 50);
                                newRow["InvoiceDate"] = ImportRVat.GetDate(dvolevat21DetailSale5_1[i2]["ContentDesc1"].ToString());
                                newRow["ExportedToCountry"] = ImportRVat.Cstr(dvolevat21DetailSale5_1[i2]["ContentDesc2"], 50);
                                newRow["GoodsDescription"] = dvolevat21DetailSale5_1[i2]["ContentDesc3"].ToString();
                                newRow["Quantity"] = ImportRVat.Cstr(dvolevat21DetailSale5_1[i2]["ContentDesc4"], 50);
                                newRow["Details"] = dvolevat21DetailSale5_1[i2]["ContentDesc6"].ToString();
                                newRow["Value"] = ImportRVat.cDbl(dvolevat21DetailSale5_1[i2]["ContentAmt1"]);

                                tblvat21Sale5_1.Rows.Add(newRow);
                            }

                            dvolevat21DetailSale5_3.RowFilter = "Clientid='" + sCodeForImport + "' and SrNo in (" + SrNo + ") and TableID=3 ";
                            dvolevat21DetailSale5_3.Sort = "ContentID";
                            bool isSale5_3 = dvolevat21DetailSale5_3.Count > 0 ? true : false;
                            for (int i3 = 0; i3 < dvolevat21DetailSale5_3.Count; i3++)
                            {
                                 // tblvat21Sale1 is the Sale5_3 table, so these rows go to
                                 // tbl_rvt_Reg_Vat21_Sale5_3.
                                 newRow = tblvat21Sale1.NewRow();
                                newRow["MasterId"] = NxtEntryId;
                                newRow["GridRowIndex"] = i3;

                                newRow["InvoiceNo"] = ImportRVat.Cstr(dvolevat21DetailSale5_3[i3]["ContentDesc"], 50);
                                newRow["InvoiceDate"] = ImportRVat.GetDate(dvolevat21DetailSale5_3[i3]["ContentDesc1"].ToString());
                                newRow["SoldTo"] = ImportRVat.Cstr(dvolevat21DetailSale5_3[i3]["ContentDesc2"], 150);
                                newRow["TinNo"] = ImportRVat.Cstr(dvolevat21DetailSale5_3[i3]["ContentDesc3"], 11);
                                newRow["GoodsDescription"] = dvolevat21DetailSale5_3[i3]["ContentDesc4"].ToString();
                                newRow["Quantity"] = ImportRVat.Cstr(dvolevat21DetailSale5_3[i3]["ContentDesc5"], 50);
                                newRow["Value"] = ImportRVat.cDbl(dvolevat21DetailSale5_3[i3]["ContentAmt1"]);
                                newRow["Details"] = dvolevat21DetailSale5_3[i3]["ContentDesc6"].ToString();

                                tblvat21Sale1.Rows.Add(newRow);
                            }


                            // dvolevat21 is the same DefaultView getSrNo filtered, so this
                            // replaces its period filter with one on the chosen SrNo.
                            dvolevat21.RowFilter = "Clientid='" + sCodeForImport + "' and SrNo in (" + SrNo + ") ";
                            if (dvolevat21.Count > 0)
                            {
                                // One detail row per quarter, added only when the header row for
                                // the chosen SrNo is found; its dates come from that row.
                                newRow = tblvat21Detail.NewRow();
                                newRow["MasterId"] = NxtEntryId;

                                newRow["RefundFromDate"] = dvolevat21[0]["PeriodFrom"].ToString();
                                newRow["RefundToDate"] = dvolevat21[0]["PeriodTo"].ToString();
                                // The amount sums every header row in the quarter from getSrNo,
                                // while the detail rows above come only from the last SrNo; it is
                                // stored as text.
                                newRow["RefundAmount"] = totalRefund.ToString();

                                newRow["IsSale5_1"] =isSale5_1;
                                newRow["IsSale5_3"] = isSale5_3;
                                tblvat21Detail.Rows.Add(newRow);
                            }
                            
                        }

                    }
                    catch (Exception ex1)
                    {
                        ImportInfo.WriteLog("Error In Code " + sCodeForImport, true);
                        ImportInfo.WriteLog(ex1.Message, false);
                        ImportInfo.WriteLog(ex1.StackTrace, false);
                        ImportInfo.ReportError(sCodeForImport, ex1);
                        // Rows the failed client added are dropped, and Form 10 queued four masters for it all the
                        // same, so the next client starts past them.
                        for (int t = 0; t < tblsFilled.Length; t++)
                            while (tblsFilled[t].Rows.Count > iRowsBefore[t])
                                tblsFilled[t].Rows.RemoveAt(tblsFilled[t].Rows.Count - 1);
                        // Example: a client starting at id 10 fails mid-way; NxtEntryId becomes
                        // 14, so the next client's first quarter uses 15.
                        NxtEntryId = iStartId + 4;
                        ImportInfo.RemoveFromLog(sCodeForImport);
                    }

                }
            }
            // Empties the rows of the old-data DataSet once all clients are done; the SQL tables
            // keep their added rows for UpdateData.
            dsO.Clear();
        }

        /// <summary>
        /// Inserts every row Import added to the four tables, all within sqlT; committing or
        /// rolling back is left to the caller.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT)
        {
            // Each adapter gets the transaction before any Update runs, so all four tables'
            // inserts share it.
            ImportInfo.AssignTransaction(sqlDa_21Detail, sqlT);
            ImportInfo.AssignTransaction(sqlDa_21Purchase, sqlT);
            ImportInfo.AssignTransaction(sqlDa_21Sale5_1, sqlT);
            ImportInfo.AssignTransaction(sqlDa_21Sale5_3, sqlT);

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = ImportInfo.sqlConSoftware;
            cmd.Transaction = sqlT;

            // The logged count is every row in the table, and since the table started empty all of
            // them are inserts.
            ImportInfo.WriteLog("Updating VAT 21 Detail Data. No of Records :" + sqlTbl_21Detail.Rows.Count.ToString(), true);
            // Detail rows are written first, then purchase, Sale5_1 and Sale5_3; an exception from
            // any Update stops the rest and leaves the transaction to the caller.
            sqlDa_21Detail.Update(sqlTbl_21Detail);

            ImportInfo.WriteLog("Updating VAT 21 Purchase Data. No of Records :" + sqlTbl_21Purchase.Rows.Count.ToString(), true);
            sqlDa_21Purchase.Update(sqlTbl_21Purchase);

            ImportInfo.WriteLog("Updating VAT 21 Sale5_1 Data. No of Records :" + sqlTbl_21Sale5_1.Rows.Count.ToString(), true);
            sqlDa_21Sale5_1.Update(sqlTbl_21Sale5_1);

            ImportInfo.WriteLog("Updating VAT 21 Sale 5_3 Data. No of Records :" + sqlTbl_21Sale5_3.Rows.Count.ToString(), true);
            sqlDa_21Sale5_3.Update(sqlTbl_21Sale5_3);


            ImportInfo.SetErrorTrack(sqlTbl_21Purchase);
            ImportInfo.SetErrorTrack(sqlTbl_21Detail);
            ImportInfo.SetErrorTrack(sqlTbl_21Sale5_1);
            ImportInfo.SetErrorTrack(sqlTbl_21Sale5_3);

            // Returns true whenever the updates finish; failure shows up only as an exception
            // thrown above.
            return true;
        }

	}
}
